/*
 * Loads every BOOK_CARS row, ID and title, ordered by ID, through the shared adapter base.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Transport.DataSetTableAdapters
{
    /// <summary>
    /// Reads BOOK_CARS.
    /// </summary>
    public class taCars : FbTableAdapter
    {
        public taCars()
            : base("SELECT ID, TITLE FROM BOOK_CARS ORDER BY ID")
        {
        }
    }
}
