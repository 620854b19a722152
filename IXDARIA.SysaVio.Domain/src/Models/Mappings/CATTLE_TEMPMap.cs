/*
 * Configures the relationships of CATTLE_TEMP for Entity Framework, binding each one to an
 * explicit id column. These are one required lookup, two optional lookups, two optional
 * self-references and two child collections that require an animal.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds an animal to its lookups and events; CATTLE_TEMP2 is the mother (MOTHER_ID), CATTLE_TEMP3 the father (FATHER_ID).
    /// </summary>
    public class CATTLE_TEMPMap : EntityTypeConfiguration<CATTLE_TEMP>
    {
        public CATTLE_TEMPMap()
        {
            // Relationships
            this.HasRequired(t => t.CATTLE_AGE_RELATED_GROUPS)
                .WithMany(t => t.CATTLE_TEMP)
                .HasForeignKey(d => d.AGE_RELATED_GROUP_ID);
            // Optional links leave COLOR_ID and REGISTRY_ID nullable, so an animal may have no
            // color or registry type.
            this.HasOptional(t => t.CATTLE_COLORS)
                .WithMany(t => t.CATTLE_TEMP)
                .HasForeignKey(d => d.COLOR_ID);
            this.HasOptional(t => t.CATTLE_REGISTRY_TYPES)
                .WithMany(t => t.CATTLE_TEMP)
                .HasForeignKey(d => d.REGISTRY_ID);
            // Both parents point back into CATTLE_TEMP. Each self-reference has its own inverse
            // collection: CATTLE_TEMP1 for the mother link and CATTLE_TEMP11 for the father link.
            this.HasOptional(t => t.CATTLE_TEMP2)
                .WithMany(t => t.CATTLE_TEMP1)
                .HasForeignKey(d => d.MOTHER_ID);
            this.HasOptional(t => t.CATTLE_TEMP3)
                .WithMany(t => t.CATTLE_TEMP11)
                .HasForeignKey(d => d.FATHER_ID);
            // Every event and event result requires an animal through its CATTLE_ID.
            this.HasMany(t => t.CATTLE_EVENTS)
                .WithRequired(t => t.CATTLE_TEMP)
                .HasForeignKey(d => d.CATTLE_ID);
            this.HasMany(t => t.CATTLE_EVENT_RESULTS)
                .WithRequired(t => t.CATTLE_TEMP)
                .HasForeignKey(d => d.CATTLE_ID);
        }
    }
}
