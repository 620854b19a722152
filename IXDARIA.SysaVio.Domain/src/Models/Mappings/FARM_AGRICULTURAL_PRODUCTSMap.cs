/*
 * Maps FARM_AGRICULTURAL_PRODUCTS rows, keyed by ID, in the Firebird schema. Each row holds a YEAR
 * with PRODUCED and SALES values for one farm and one product type. FARM_ID links optionally to
 * PKNIGA_FARMS and TYPE_ID to BOOK_AGRICULTURAL_PRODUCTS, and each of those has a collection of
 * these rows.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class FARM_AGRICULTURAL_PRODUCTSMap : EntityTypeConfiguration<FARM_AGRICULTURAL_PRODUCTS>
    {
        public FARM_AGRICULTURAL_PRODUCTSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("FARM_AGRICULTURAL_PRODUCTS", "Firebird");
            // No length or requiredness is set for any property here, so conventions decide those
            // facets.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            this.Property(t => t.TYPE_ID).HasColumnName("TYPE_ID");
            this.Property(t => t.YEAR).HasColumnName("YEAR");
            this.Property(t => t.PRODUCED).HasColumnName("PRODUCED");
            this.Property(t => t.SALES).HasColumnName("SALES");

            // Relationships
            this.HasOptional(t => t.BOOK_AGRICULTURAL_PRODUCTS)
                .WithMany(t => t.FARM_AGRICULTURAL_PRODUCTS)
                .HasForeignKey(d => d.TYPE_ID);
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.FARM_AGRICULTURAL_PRODUCTS)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
