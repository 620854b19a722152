/*
 * Maps IBE$LOG_FIELDS, which stores an old and a new value of up to 255 characters each. Rows are
 * keyed on LOG_TABLES_ID together with FIELD_NAME.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class IBE_LOG_FIELDSMap : EntityTypeConfiguration<IBE_LOG_FIELDS>
    {
        public IBE_LOG_FIELDSMap()
        {
            // Primary Key
            this.HasKey(t => new { t.LOG_TABLES_ID, t.FIELD_NAME });

            // Properties
            this.Property(t => t.LOG_TABLES_ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // FIELD_NAME is part of the key, so it is required. Its 67-character cap matches
            // TABLE_NAME and USER_NAME in the IBE$LOG_TABLES map.
            this.Property(t => t.FIELD_NAME)
                .IsRequired()
                .HasMaxLength(67);

            this.Property(t => t.OLD_VALUE)
                .HasMaxLength(255);

            this.Property(t => t.NEW_VALUE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("IBE$LOG_FIELDS", "Firebird");
            // No navigation to IBE$LOG_TABLES is configured, so here LOG_TABLES_ID is only a
            // stored value.
            this.Property(t => t.LOG_TABLES_ID).HasColumnName("LOG_TABLES_ID");
            this.Property(t => t.FIELD_NAME).HasColumnName("FIELD_NAME");
            this.Property(t => t.OLD_VALUE).HasColumnName("OLD_VALUE");
            this.Property(t => t.NEW_VALUE).HasColumnName("NEW_VALUE");
        }
    }
}
