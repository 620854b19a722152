/*
 * Adapter for the rent payments of one operation. It selects the rows whose IDs the view links to
 * @OPERATION_ID and writes changes back by ID, keyed on @Original_ID for update and delete. SUM is
 * quoted as a reserved word, and SORT_RULE is left out of every command.
 */
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters
{
    /// <summary>
    /// Charges and payments of all periods of an operation, filled by operation ID.
    /// </summary>
    public class tbaMP_OPERATION_PAYS : FbTableAdapter
    {
        public tbaMP_OPERATION_PAYS()
            : base(@"SELECT ID, PERIOD_ID, PAY_DATE, PAY_TYPE, ""SUM"", DOC_NUM FROM MP_OPERATION_PAYS WHERE ID IN (SELECT ID FROM VW_AREND_PAYS_BY_OPERATION WHERE OPERATION_ID = @OPERATION_ID)",
                  @"INSERT INTO MP_OPERATION_PAYS (ID, PERIOD_ID, PAY_DATE, PAY_TYPE, ""SUM"", DOC_NUM) VALUES (@ID, @PERIOD_ID, @PAY_DATE, @PAY_TYPE, @SUM, @DOC_NUM)",
                  @"UPDATE MP_OPERATION_PAYS SET PERIOD_ID = @PERIOD_ID, PAY_DATE = @PAY_DATE, PAY_TYPE = @PAY_TYPE, ""SUM"" = @SUM, DOC_NUM = @DOC_NUM WHERE ID = @Original_ID",
                  "DELETE FROM MP_OPERATION_PAYS WHERE ID = @Original_ID")
        {
        }
    }
}
