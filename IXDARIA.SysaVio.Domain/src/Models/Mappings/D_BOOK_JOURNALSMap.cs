/*
 * Maps a self-referencing set of journals onto the D_BOOK_JOURNALS table in the Firebird schema,
 * where each row may point through PARENT_ID to a parent row in the same table.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class D_BOOK_JOURNALSMap : EntityTypeConfiguration<D_BOOK_JOURNALS>
    {
        public D_BOOK_JOURNALSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            this.Property(t => t.NUM_PREFIX)
                .HasMaxLength(255);

            this.Property(t => t.NUM_POSTFIX)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("D_BOOK_JOURNALS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            // Because the parent link is optional, PARENT_ID may be null for a top-level journal.
            // D_BOOK_JOURNALS2 holds the parent, and D_BOOK_JOURNALS1 holds the rows whose
            // PARENT_ID equals this row's ID.
            this.Property(t => t.PARENT_ID).HasColumnName("PARENT_ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.NUM_PREFIX).HasColumnName("NUM_PREFIX");
            this.Property(t => t.NUM_POSTFIX).HasColumnName("NUM_POSTFIX");

            // Relationships
            this.HasOptional(t => t.D_BOOK_JOURNALS2)
                .WithMany(t => t.D_BOOK_JOURNALS1)
                .HasForeignKey(d => d.PARENT_ID);

        }
    }
}
