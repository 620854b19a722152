using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds an event to its type, its result type and its results through the id columns.
    /// </summary>
    public class CATTLE_EVENTSMap : EntityTypeConfiguration<CATTLE_EVENTS>
    {
        public CATTLE_EVENTSMap()
        {
            // Relationships
            this.HasRequired(t => t.CATTLE_EVENT_TYPES)
                .WithMany(t => t.CATTLE_EVENTS)
                .HasForeignKey(d => d.TYPE_ID);
            this.HasOptional(t => t.CATTLE_EVENT_RESULT_TYPES)
                .WithMany(t => t.CATTLE_EVENTS)
                .HasForeignKey(d => d.RESULT_TYPE_ID);
            this.HasMany(t => t.CATTLE_EVENT_RESULTS)
                .WithOptional(t => t.CATTLE_EVENTS)
                .HasForeignKey(d => d.EVENT_ID);
        }
    }
}
