/*
 * Maps APP_SETTINGS as a key-value table: the string ID is the required primary key of up to 255
 * characters, and VAL holds an optional value of the same maximum length.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class APP_SETTINGSMap : EntityTypeConfiguration<APP_SETTINGS>
    {
        public APP_SETTINGSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.VAL)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("APP_SETTINGS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.VAL).HasColumnName("VAL");
        }
    }
}
