/*
 * Passes FbTableAdapter a single select statement and no write statements; rows come sorted by ID.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads MP_BOOK_OBJECTS.
    /// </summary>
    public class taObjects : FbTableAdapter
    {
        public taObjects()
            : base("SELECT ID, NAME FROM MP_BOOK_OBJECTS ORDER BY ID")
        {
        }
    }
}
