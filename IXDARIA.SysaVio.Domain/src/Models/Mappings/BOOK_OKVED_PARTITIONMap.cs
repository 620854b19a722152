/*
 * Maps BOOK_OKVED_PARTITION to its table keyed by CODE. Its link to the codes is configured on the
 * BOOK_OKVED side.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_OKVED_PARTITIONMap : EntityTypeConfiguration<BOOK_OKVED_PARTITION>
    {
        public BOOK_OKVED_PARTITIONMap()
        {
            // Primary Key
            this.HasKey(t => t.CODE);

            // Table & Column Mappings
            this.ToTable("BOOK_OKVED_PARTITION", "Firebird");
        }
    }
}
