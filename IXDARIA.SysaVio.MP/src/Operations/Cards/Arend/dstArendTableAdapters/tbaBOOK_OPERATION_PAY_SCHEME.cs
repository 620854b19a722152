/*
 * Read-only adapter loading the pay scheme list, ID and title, ordered by ID; it supplies no
 * insert, update or delete.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters
{
    /// <summary>
    /// Reads BOOK_OPERATION_PAY_SCHEME.
    /// </summary>
    public class tbaBOOK_OPERATION_PAY_SCHEME : FbTableAdapter
    {
        public tbaBOOK_OPERATION_PAY_SCHEME()
            : base("SELECT ID, TITLE FROM BOOK_OPERATION_PAY_SCHEME ORDER BY ID")
        {
        }
    }
}
