/*
 * Maps the vaccination entity onto the CATTLE_VACCINATIONS table in the Firebird schema for Entity
 * Framework. It sets a single-column key, four column names, and two required links that tie each
 * row to one cattle record and one vaccination type.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class CATTLE_VACCINATIONSMap : EntityTypeConfiguration<CATTLE_VACCINATIONS>
    {
        public CATTLE_VACCINATIONSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("CATTLE_VACCINATIONS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.CATTLE_ID).HasColumnName("CATTLE_ID");
            this.Property(t => t.VACCINATION_DATE).HasColumnName("VACCINATION_DATE");
            this.Property(t => t.TYPE_ID).HasColumnName("TYPE_ID");

            // Relationships
            this.HasRequired(t => t.CATTLE_TEMP)
                .WithMany(t => t.CATTLE_VACCINATIONS)
                .HasForeignKey(d => d.CATTLE_ID);
            // Like the cattle link above, this link is required, so TYPE_ID must match an existing
            // type row.
            this.HasRequired(t => t.CATTLE_VACCINATION_TYPES)
                .WithMany(t => t.CATTLE_VACCINATIONS)
                .HasForeignKey(d => d.TYPE_ID);

        }
    }
}
