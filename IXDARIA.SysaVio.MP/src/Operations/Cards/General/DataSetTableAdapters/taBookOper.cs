using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters
{
    /// <summary>
    /// An operation type, filled by its ID.
    /// </summary>
    public class taBookOper : FbTableAdapter
    {
        public taBookOper()
            : base("SELECT ID, NAME, FROM_TEXT, TO_TEXT FROM MP_BOOK_OPERATION WHERE ID = @ID")
        {
        }
    }
}
