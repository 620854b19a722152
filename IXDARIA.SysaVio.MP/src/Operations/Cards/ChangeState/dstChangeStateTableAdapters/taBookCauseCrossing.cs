/*
 * Supplies only a SELECT, with no filter parameter, that loads every cause in the book ordered by
 * ID.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.dstChangeStateTableAdapters
{
    /// <summary>
    /// Reads MP_BOOK_CAUSECROSSING.
    /// </summary>
    public class taBookCauseCrossing : FbTableAdapter
    {
        public taBookCauseCrossing()
            : base("SELECT ID, TITLE, ARCH_TYPE FROM MP_BOOK_CAUSECROSSING ORDER BY ID")
        {
        }
    }
}
