using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Transport.DataSetTableAdapters
{
    /// <summary>
    /// The register record of an object (balance cost), filled by its ID.
    /// </summary>
    public class taGeneral : FbTableAdapter
    {
        public taGeneral()
            : base("SELECT ID, BALANCE_COST FROM MP_GENERAL WHERE ID = @ID",
                  null,
                  "UPDATE MP_GENERAL SET BALANCE_COST = @BALANCE_COST WHERE ID = @Original_ID")
        {
        }
    }
}
