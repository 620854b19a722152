/*
 * Maps the country entity onto the COUNTRIES table in the Firebird schema. The key is a composite
 * of ID, TITLE, A2 and A3, each of which is required and up to 255 characters, while TITLE_FULL
 * stays optional.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class COUNTRyMap : EntityTypeConfiguration<COUNTRy>
    {
        public COUNTRyMap()
        {
            // Primary Key
            this.HasKey(t => new { ID = t.ID, t.TITLE, t.A2, t.A3 });

            // Properties
            this.Property(t => t.ID)
                .IsRequired()
                .HasMaxLength(255);

            // TITLE is part of the key, so two rows with the same ID but different TITLE are
            // tracked as separate entities.
            this.Property(t => t.TITLE)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.TITLE_FULL)
                .HasMaxLength(255);

            this.Property(t => t.A2)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.A3)
                .IsRequired()
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("COUNTRIES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.TITLE_FULL).HasColumnName("TITLE_FULL");
            this.Property(t => t.A2).HasColumnName("A2");
            this.Property(t => t.A3).HasColumnName("A3");

        }
    }
}
