/*
 * Maps LANDS_CADASTRE_COSTS to its table in the Firebird schema. Each row is identified by a zone
 * and a function together, and both key parts are also required foreign keys. YEAR is not part of
 * the key, so a given zone-function pair can hold only one row.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class LANDS_CADASTRE_COSTSMap : EntityTypeConfiguration<LANDS_CADASTRE_COSTS>
    {
        public LANDS_CADASTRE_COSTSMap()
        {
            // Primary Key
            this.HasKey(t => new { t.ZONE_ID, t.FUNCTIONS_ID });

            // Properties
            this.Property(t => t.ZONE_ID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // FUNCTIONS_ID is a string key part and must equal a BOOK_LANDS_FUNCTIONS key. ZONE_ID
            // is assigned by the application, not generated.
            this.Property(t => t.FUNCTIONS_ID)
                .IsRequired()
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("LANDS_CADASTRE_COSTS", "Firebird");
            this.Property(t => t.ZONE_ID).HasColumnName("ZONE_ID");
            this.Property(t => t.FUNCTIONS_ID).HasColumnName("FUNCTIONS_ID");
            this.Property(t => t.CADASTRE_COST).HasColumnName("CADASTRE_COST");
            this.Property(t => t.SUMMARY_COEF).HasColumnName("SUMMARY_COEF");
            this.Property(t => t.TAX_COEF).HasColumnName("TAX_COEF");
            this.Property(t => t.YEAR).HasColumnName("YEAR");

            // Relationships
            this.HasRequired(t => t.BOOK_LANDS_FUNCTIONS)
                .WithMany(t => t.LANDS_CADASTRE_COSTS)
                .HasForeignKey(d => d.FUNCTIONS_ID);
            // Both relationships are required, so a cost row needs an existing zone and an
            // existing function. Each of them lists its cost rows in a LANDS_CADASTRE_COSTS
            // collection.
            this.HasRequired(t => t.BOOK_LANDS_ZONES)
                .WithMany(t => t.LANDS_CADASTRE_COSTS)
                .HasForeignKey(d => d.ZONE_ID);

        }
    }
}
