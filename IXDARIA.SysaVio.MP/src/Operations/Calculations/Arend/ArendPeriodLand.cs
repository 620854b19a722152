/*
 * Computes a land operation's base annual rent from the plot area, the cadastral cost for its zone
 * and function in the given year, and a summary coefficient.
 */
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    public class ArendPeriodLand : ArendPeriod
    {
        public ArendPeriodLand(FbDatabase db, object operationID, object id) : 
            base(db, operationID, id)
        {
        }

        public override double GetBaseCost(int Year)
        {
            string sql = string.Format(@"
        SELECT
          cast(COALESCE(i.SQUARE, 0) * COALESCE(c.CADASTRE_COST, 0) as  numeric(14,4)) *
          cast( COALESCE(c.SUMMARY_COEF, 0) as numeric(14,4))
        FROM MP_OPERATION o
        INNER JOIN MP_GENERAL g ON g.ID = o.GID
        INNER JOIN LANDS_ITEM i ON i.GID = g.ID
        INNER JOIN LANDS_CADASTRE_COSTS c ON c.ZONE_ID = i.ZONE_ID AND c.FUNCTIONS_ID = i.FUNCTIONS_ID
        WHERE o.ID = {0} and c.""YEAR"" = " + Year.ToString(), System.Convert.ToInt64(OperationID));

            try
            {
                // The product is divided by 100, and any failure while reading or parsing the
                // result yields 0. For example, 1000 × 50 × 2 = 100000 gives 1000.
                return double.Parse(Database.ExecuteSQLScalar(sql).ToString()) / 100;
            }
            catch { return 0; }
        }

    }
}
