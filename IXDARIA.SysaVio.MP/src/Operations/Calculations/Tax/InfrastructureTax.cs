/*
 * Computes an operation's tax as its linked record's BALANCE_COST times the building's PHK_TAX,
 * divided by 100, with missing values counted as zero.
 */
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Calculations;
using IXDARIA.SysaVio.MP.Operations.Calculations.Tax;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    class InfrastructureTax: AbstractTax
    {
        public override double GetTax(int operationID, int operType)
        {
			FbCommand cmd = new FbCommand(@"
        SELECT
          (COALESCE(g.BALANCE_COST, 0) * COALESCE(b.PHK_TAX, 0))/100
        FROM 
        MP_OPERATION o
        INNER JOIN MP_GENERAL g ON g.ID = o.GID
        INNER JOIN MP_BUILDINGS b ON b.GID = g.ID
        WHERE o.ID = " + operationID.ToString(), Database.Connection, Database.Transaction);

			// Any failure, including a null scalar from no matching row, falls to the catch and
			// yields 0.
			try {
				double TaxA = double.Parse((cmd.ExecuteScalar()).ToString());
				return TaxA;
			}
			catch { } 

			return 0;
        }
    }
}
