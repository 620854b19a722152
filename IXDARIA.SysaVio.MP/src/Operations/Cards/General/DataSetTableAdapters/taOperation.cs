/*
 * Loads one operation by ID. The insert command is null, and the update writes BEGIN_DATE,
 * END_DATE and TAXCOST, whereas the change-state taOperation leaves TAXCOST out.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters
{
    /// <summary>
    /// An operation, filled by its ID.
    /// </summary>
    public class taOperation : FbTableAdapter
    {
        public taOperation()
            : base("SELECT ID, OPER_TYPE, GID, BEGIN_DATE, END_DATE, TAXCOST FROM MP_OPERATION WHERE ID = @ID",
                  null,
                  "UPDATE MP_OPERATION SET BEGIN_DATE = @BEGIN_DATE, END_DATE = @END_DATE, TAXCOST = @TAXCOST WHERE ID = @Original_ID")
        {
        }
    }
}
