/*
 * The select returns ID and NAME, matching the columns of MP_BOOK_CATEGORIES in Filters, ordered
 * by ID.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads MP_BOOK_CATEGORIES.
    /// </summary>
    public class taCat : FbTableAdapter
    {
        public taCat()
            : base("SELECT ID, NAME FROM MP_BOOK_CATEGORIES ORDER BY ID")
        {
        }
    }
}
