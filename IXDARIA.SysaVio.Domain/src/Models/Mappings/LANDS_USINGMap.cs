/*
 * Maps LANDS_USING to its table in the Firebird schema. Each row links a land item, through
 * LAND_ID, to a BOOK_LANDS_USING entry, through USING_ID, and carries its own date, square and
 * archive fields.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class LANDS_USINGMap : EntityTypeConfiguration<LANDS_USING>
    {
        public LANDS_USINGMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.USING_ID)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("LANDS_USING", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.LAND_ID).HasColumnName("LAND_ID");
            this.Property(t => t.USING_ID).HasColumnName("USING_ID");
            this.Property(t => t.ADD_DATE).HasColumnName("ADD_DATE");
            this.Property(t => t.SQUARE).HasColumnName("SQUARE");
            // ARCHIVED and ARCHIVE_DATE are plain columns with no rule here, so nothing in this
            // map keeps the two consistent.
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.ARCHIVE_DATE).HasColumnName("ARCHIVE_DATE");

            // Relationships
            this.HasOptional(t => t.BOOK_LANDS_USING)
                .WithMany(t => t.LANDS_USING)
                .HasForeignKey(d => d.USING_ID);
            // Both links are optional, so a row can be saved without a land item or a using entry.
            this.HasOptional(t => t.LANDS_ITEM)
                .WithMany(t => t.LANDS_USING)
                .HasForeignKey(d => d.LAND_ID);

        }
    }
}
