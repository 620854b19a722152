/*
 * Configures the Entity Framework 6 mapping of REGION_CHIEF to its table in the Firebird schema,
 * with ID as key and NAME limited to 255 characters.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class REGION_CHIEFMap : EntityTypeConfiguration<REGION_CHIEF>
    {
        public REGION_CHIEFMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.NAME)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("REGION_CHIEF", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            // REGION_PROP_ID is mapped only as a plain column; this class sets up no navigation or
            // relationship for it.
            this.Property(t => t.REGION_PROP_ID).HasColumnName("REGION_PROP_ID");
            this.Property(t => t.NAME).HasColumnName("NAME");
            // OFFICIAL_SPECIALITY_ID is the optional foreign key to BOOK_OFICIAL_SPECIALITY
            // configured below, so a null value means no speciality.
            this.Property(t => t.OFFICIAL_SPECIALITY_ID).HasColumnName("OFFICIAL_SPECIALITY_ID");

            // Relationships
            this.HasOptional(t => t.BOOK_OFICIAL_SPECIALITY)
                .WithMany(t => t.REGION_CHIEF)
                .HasForeignKey(d => d.OFFICIAL_SPECIALITY_ID);

        }
    }
}
