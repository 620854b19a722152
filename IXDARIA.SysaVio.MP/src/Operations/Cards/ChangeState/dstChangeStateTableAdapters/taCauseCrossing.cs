using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.dstChangeStateTableAdapters
{
    /// <summary>
    /// The cause of a change of state, filled by operation ID.
    /// </summary>
    public class taCauseCrossing : FbTableAdapter
    {
        public taCauseCrossing()
            : base("SELECT ID, OID, CAUSECROSSING FROM MP_OPERATION_CAUSECROSSING WHERE OID = @OID",
                  "INSERT INTO MP_OPERATION_CAUSECROSSING (OID, CAUSECROSSING) VALUES (@OID, @CAUSECROSSING)",
                  "UPDATE MP_OPERATION_CAUSECROSSING SET CAUSECROSSING = @CAUSECROSSING WHERE ID = @Original_ID")
        {
        }
    }
}
