/*
 * Maps PKNIGA_CATTLE to its table in the Firebird schema, keyed by ID. Each row carries a FARM_ID,
 * a TYPE_ID and a YEAR with eight quarterly columns: four counts and four slaughter figures. Two
 * optional links join rows to BOOK_ANIMALS through TYPE_ID and to PKNIGA_FARMS through FARM_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PKNIGA_CATTLEMap : EntityTypeConfiguration<PKNIGA_CATTLE>
    {
        public PKNIGA_CATTLEMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TYPE_ID)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PKNIGA_CATTLE", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            // TYPE_ID is length-capped yet also serves as the key for BOOK_ANIMALS, so that
            // entity's key must have the same type.
            this.Property(t => t.TYPE_ID).HasColumnName("TYPE_ID");
            this.Property(t => t.YEAR).HasColumnName("YEAR");
            // Quarters are stored as four fixed columns rather than child rows, so a yearly figure
            // means adding QUARTER1 through QUARTER4 in code or in the query.
            this.Property(t => t.QUARTER1).HasColumnName("QUARTER1");
            this.Property(t => t.QUARTER2).HasColumnName("QUARTER2");
            this.Property(t => t.QUARTER3).HasColumnName("QUARTER3");
            this.Property(t => t.QUARTER4).HasColumnName("QUARTER4");
            this.Property(t => t.SLAUGHTERED_Q1).HasColumnName("SLAUGHTERED_Q1");
            this.Property(t => t.SLAUGHTERED_Q2).HasColumnName("SLAUGHTERED_Q2");
            this.Property(t => t.SLAUGHTERED_Q3).HasColumnName("SLAUGHTERED_Q3");
            this.Property(t => t.SLAUGHTERED_Q4).HasColumnName("SLAUGHTERED_Q4");

            // Relationships
            this.HasOptional(t => t.BOOK_ANIMALS)
                .WithMany(t => t.PKNIGA_CATTLE)
                .HasForeignKey(d => d.TYPE_ID);
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.PKNIGA_CATTLE)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
