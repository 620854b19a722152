/*
 * Maps BOOK_LANDS_FUNCTIONS to its table, keyed by ID_CODE. No relationships are configured here.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_LANDS_FUNCTIONSMap : EntityTypeConfiguration<BOOK_LANDS_FUNCTIONS>
    {
        public BOOK_LANDS_FUNCTIONSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID_CODE);

            // Table & Column Mappings
            this.ToTable("BOOK_LANDS_FUNCTIONS", "Firebird");
        }
    }
}
