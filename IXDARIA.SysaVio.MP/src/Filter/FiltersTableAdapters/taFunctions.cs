/*
 * Passes FbTableAdapter a single select statement and no write statements; rows come sorted by
 * ID_CODE.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads BOOK_LANDS_FUNCTIONS.
    /// </summary>
    public class taFunctions : FbTableAdapter
    {
        public taFunctions()
            : base("SELECT ID_CODE, TITLE FROM BOOK_LANDS_FUNCTIONS ORDER BY ID_CODE")
        {
        }
    }
}
