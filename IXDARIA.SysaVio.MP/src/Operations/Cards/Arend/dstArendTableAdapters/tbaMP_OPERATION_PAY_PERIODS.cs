using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters
{
    /// <summary>
    /// The year periods of an operation, filled by operation ID.
    /// </summary>
    public class tbaMP_OPERATION_PAY_PERIODS : FbTableAdapter
    {
        public tbaMP_OPERATION_PAY_PERIODS()
            : base(@"SELECT ID, OID, ""YEAR"", SCHEME, PERIOD_BEGIN, PERIOD_END, YEARCOST, FINE FROM MP_OPERATION_PAY_PERIODS WHERE OID = @OID ORDER BY ""YEAR""")
        {
        }
    }
}
