/*
 * Configures how Entity Framework maps the PERSON_TEACHING entity onto the PERSON_TEACHING table
 * in the Firebird schema. ID is the key, two text columns are capped at 255 characters, every
 * property is given its column name, and two optional many-to-one links are set up.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_TEACHINGMap : EntityTypeConfiguration<PERSON_TEACHING>
    {
        public PERSON_TEACHINGMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TEACH_PLACE)
                .HasMaxLength(255);

            // These caps shape the column size and are checked when changes are saved, so longer
            // text fails validation.
            this.Property(t => t.GRADE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_TEACHING", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.TECH_DATE).HasColumnName("TECH_DATE");
            this.Property(t => t.EDUCORG_ID).HasColumnName("EDUCORG_ID");
            this.Property(t => t.TEACH_PLACE).HasColumnName("TEACH_PLACE");
            this.Property(t => t.GRADE).HasColumnName("GRADE");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");

            // Relationships
            this.HasOptional(t => t.BOOK_EDUCORG)
                .WithMany(t => t.PERSON_TEACHING)
                .HasForeignKey(d => d.EDUCORG_ID);
            // Both links are optional, so PERSON_ID and EDUCORG_ID are nullable and a record may
            // have no person or organisation.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_TEACHING)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
