using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General.DataSetTableAdapters
{
    /// <summary>
    /// The party that passes the right (FROM_FACE = 1), filled by operation ID.
    /// </summary>
    public class taFromPerson : FbTableAdapter
    {
        public taFromPerson()
            : base("SELECT ID, OID, PID, ISJUR FROM MP_OPERATION_PERSON WHERE OID = @OID AND FROM_FACE = 1",
                  null,
                  "UPDATE MP_OPERATION_PERSON SET PID = @PID, ISJUR = @ISJUR WHERE ID = @Original_ID",
                  "DELETE FROM MP_OPERATION_PERSON WHERE ID = @Original_ID")
        {
        }
    }
}
