/*
 * Maps MP_BUILD_MATERIALS, keyed by ID, onto the table of that name in the "Firebird" schema. Each
 * row pairs a required MP_GENERAL record with an optional MP_BOOK_MATERIALS entry.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_BUILD_MATERIALSMap : EntityTypeConfiguration<MP_BUILD_MATERIALS>
    {
        public MP_BUILD_MATERIALSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.MATERIAL_ID)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("MP_BUILD_MATERIALS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.GID).HasColumnName("GID");
            // MATERIAL_ID is a string of up to 255 characters. Because Entity Framework needs a
            // foreign key of the same type as the principal key, the MP_BOOK_MATERIALS key is a
            // string too.
            this.Property(t => t.MATERIAL_ID).HasColumnName("MATERIAL_ID");

            // Relationships
            this.HasOptional(t => t.MP_BOOK_MATERIALS)
                .WithMany(t => t.MP_BUILD_MATERIALS)
                .HasForeignKey(d => d.MATERIAL_ID);
            // GID is required, unlike the optional MATERIAL_ID, so each row belongs to exactly one
            // general record, and a record can have many material rows.
            this.HasRequired(t => t.MP_GENERAL)
                .WithMany(t => t.MP_BUILD_MATERIALS)
                .HasForeignKey(d => d.GID);

        }
    }
}
