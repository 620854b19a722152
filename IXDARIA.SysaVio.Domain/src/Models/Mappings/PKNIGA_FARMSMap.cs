using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds the farm's lookups to their id columns, so EF invents no key columns of its own.
    /// </summary>
    public class PKNIGA_FARMSMap : EntityTypeConfiguration<PKNIGA_FARMS>
    {
        public PKNIGA_FARMSMap()
        {
            // Relationships
            this.HasOptional(t => t.BOOK_FARM_TYPE)
                .WithMany(t => t.PKNIGA_FARMS)
                .HasForeignKey(d => d.FARM_TYPE_ID);
            this.HasOptional(t => t.BOOK_MONEY_SOURCES)
                .WithMany(t => t.PKNIGA_FARMS)
                .HasForeignKey(d => d.MONEY_SOURCE_ID);
        }
    }
}
