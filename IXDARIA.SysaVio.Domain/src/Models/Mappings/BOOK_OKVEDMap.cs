/*
 * Maps BOOK_OKVED keyed by CODE and links each code to an optional partition through the PARTITION
 * column. A code may therefore have no partition, and each partition lists its codes in
 * BOOK_OKVED.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_OKVEDMap : EntityTypeConfiguration<BOOK_OKVED>
    {
        public BOOK_OKVEDMap()
        {
            // Primary Key
            this.HasKey(t => t.CODE);

            // Table & Column Mappings
            this.ToTable("BOOK_OKVED", "Firebird");

            // Relationships
            this.HasOptional(t => t.BOOK_OKVED_PARTITION)
                .WithMany(t => t.BOOK_OKVED)
                .HasForeignKey(d => d.PARTITION);
        }
    }
}
