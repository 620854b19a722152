/*
 * Maps IBE$LOG_KEYS, which stores one KEY_VALUE of up to 255 characters for each KEY_FIELD name
 * under a given LOG_TABLES_ID. Those two columns together form the composite key.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class IBE_LOG_KEYSMap : EntityTypeConfiguration<IBE_LOG_KEYS>
    {
        public IBE_LOG_KEYSMap()
        {
            // Primary Key
            this.HasKey(t => new { t.LOG_TABLES_ID, t.KEY_FIELD });

            // Properties
            this.Property(t => t.LOG_TABLES_ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.KEY_FIELD)
                .IsRequired()
                .HasMaxLength(67);

            this.Property(t => t.KEY_VALUE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("IBE$LOG_KEYS", "Firebird");
            this.Property(t => t.LOG_TABLES_ID).HasColumnName("LOG_TABLES_ID");
            this.Property(t => t.KEY_FIELD).HasColumnName("KEY_FIELD");
            this.Property(t => t.KEY_VALUE).HasColumnName("KEY_VALUE");
        }
    }
}
