/*
 * Passes FbTableAdapter a single select statement and no write statements; rows come sorted by
 * NAME rather than ID.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads MP_BOOK_OPERATION.
    /// </summary>
    public class taOperation : FbTableAdapter
    {
        public taOperation()
            : base("SELECT ID, NAME FROM MP_BOOK_OPERATION ORDER BY NAME")
        {
        }
    }
}
