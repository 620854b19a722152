using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds a shift to its type, its farm and the contractor farm through the id columns.
    /// </summary>
    public class PKNIGA_FARM_SHIFTSMap : EntityTypeConfiguration<PKNIGA_FARM_SHIFTS>
    {
        public PKNIGA_FARM_SHIFTSMap()
        {
            // Relationships
            this.HasOptional(t => t.BOOK_SHIFTS)
                .WithMany(t => t.PKNIGA_FARM_SHIFTS)
                .HasForeignKey(d => d.SHIFT_TYPE_ID);
            this.HasOptional(t => t.PKNIGA_FARM)
                .WithMany(t => t.PKNIGA_FARM_SHIFTS)
                .HasForeignKey(d => d.FARM_ID);
            this.HasOptional(t => t.CONTRACTOR_PKNIGA_FARM)
                .WithMany(t => t.CONTRACTTOR_PKNIGA_FARM_SHIFTS)
                .HasForeignKey(d => d.CONTRACTOR_FARM_ID);
        }
    }
}
