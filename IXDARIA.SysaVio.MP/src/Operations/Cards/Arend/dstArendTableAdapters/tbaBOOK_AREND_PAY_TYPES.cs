/*
 * Read-only adapter loading the rent pay type list, ID and title, in ID order; it gives no write
 * commands.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters
{
    /// <summary>
    /// Reads BOOK_AREND_PAY_TYPES.
    /// </summary>
    public class tbaBOOK_AREND_PAY_TYPES : FbTableAdapter
    {
        public tbaBOOK_AREND_PAY_TYPES()
            : base("SELECT ID, TITLE FROM BOOK_AREND_PAY_TYPES ORDER BY ID")
        {
        }
    }
}
