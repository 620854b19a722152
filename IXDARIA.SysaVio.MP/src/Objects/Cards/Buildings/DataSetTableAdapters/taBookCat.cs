/*
 * Passes FbTableAdapter a single select and no write statements; it loads ID, TITLE and EQUIP in
 * ID order.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters
{
    /// <summary>
    /// Reads BOOK_HOUSING_CATEGORY.
    /// </summary>
    public class taBookCat : FbTableAdapter
    {
        public taBookCat()
            : base("SELECT ID, TITLE, EQUIP FROM BOOK_HOUSING_CATEGORY ORDER BY ID")
        {
        }
    }
}
