using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds a military rank to its staff group through STUFF_ID.
    /// </summary>
    public class BOOK_WAR_RANKMap : EntityTypeConfiguration<BOOK_WAR_RANK>
    {
        public BOOK_WAR_RANKMap()
        {
            // Relationships
            this.HasOptional(t => t.BOOK_WAR_STAFF)
                .WithMany(t => t.BOOK_WAR_RANK)
                .HasForeignKey(d => d.STUFF_ID);
        }
    }
}
