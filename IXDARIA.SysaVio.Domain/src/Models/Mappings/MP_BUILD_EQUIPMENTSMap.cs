/*
 * Maps MP_BUILD_EQUIPMENTS, keyed by ID, onto the table of that name in the "Firebird" schema.
 * Each row pairs one MP_GENERAL record with an optional BOOK_HOUSING_EQUIPMENT entry and carries
 * its own ARCHIVED flag and date.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_BUILD_EQUIPMENTSMap : EntityTypeConfiguration<MP_BUILD_EQUIPMENTS>
    {
        public MP_BUILD_EQUIPMENTSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("MP_BUILD_EQUIPMENTS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.GID).HasColumnName("GID");
            this.Property(t => t.EQUIPMENT_ID).HasColumnName("EQUIPMENT_ID");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.ARCH_DATE).HasColumnName("ARCH_DATE");

            // Relationships
            this.HasOptional(t => t.BOOK_HOUSING_EQUIPMENT)
                .WithMany(t => t.MP_BUILD_EQUIPMENTS)
                .HasForeignKey(d => d.EQUIPMENT_ID);
            // This link is required, so GID must always name an existing MP_GENERAL record, while
            // EQUIPMENT_ID may be null. One general record can own many equipment rows.
            this.HasRequired(t => t.MP_GENERAL)
                .WithMany(t => t.MP_BUILD_EQUIPMENTS)
                .HasForeignKey(d => d.GID);

        }
    }
}
