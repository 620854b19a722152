using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds a building type to its category through the CATEGORY column.
    /// </summary>
    public class MP_BOOK_BUILDINGSMap : EntityTypeConfiguration<MP_BOOK_BUILDINGS>
    {
        public MP_BOOK_BUILDINGSMap()
        {
            // Relationships
            this.HasOptional(t => t.MP_BOOK_BUILDINGS_CATEGORY)
                .WithMany(t => t.MP_BOOK_BUILDINGS)
                .HasForeignKey(d => d.CATEGORY);
        }
    }
}
