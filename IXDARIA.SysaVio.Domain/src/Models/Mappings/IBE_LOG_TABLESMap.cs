/*
 * Maps IBE$LOG_TABLES, whose rows record a TABLE_NAME, a one-character OPERATION, a DATE_TIME and
 * a USER_NAME under a single key, ID. The other IBE$ log maps store a matching LOG_TABLES_ID but
 * declare no relationship to this table.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class IBE_LOG_TABLESMap : EntityTypeConfiguration<IBE_LOG_TABLES>
    {
        public IBE_LOG_TABLESMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.TABLE_NAME)
                .IsRequired()
                .HasMaxLength(67);

            this.Property(t => t.OPERATION)
                .IsRequired()
                .HasMaxLength(1);

            this.Property(t => t.USER_NAME)
                .IsRequired()
                .HasMaxLength(67);

            // Table & Column Mappings
            this.ToTable("IBE$LOG_TABLES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TABLE_NAME).HasColumnName("TABLE_NAME");
            this.Property(t => t.OPERATION).HasColumnName("OPERATION");
            this.Property(t => t.DATE_TIME).HasColumnName("DATE_TIME");
            this.Property(t => t.USER_NAME).HasColumnName("USER_NAME");
        }
    }
}
