/*
 * With only a select given, the adapter fills rows sorted by TITLE and writes nothing back.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Filter.FiltersTableAdapters
{
    /// <summary>
    /// Reads MP_BOOK_BUILDINGS.
    /// </summary>
    public class taBuildings : FbTableAdapter
    {
        public taBuildings()
            : base("SELECT ID, TITLE FROM MP_BOOK_BUILDINGS ORDER BY TITLE")
        {
        }
    }
}
