/*
 * Computes a building operation's base annual rent as the product of four coefficients and the
 * area of the building tied to the operation's general record.
 */
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    public class ArendPeriodBuilding : ArendPeriod
    {
        public ArendPeriodBuilding(FbDatabase db, object operationID, object id) : 
            base(db, operationID, id)
        {
        }

        public override double GetBaseCost(int Year)
        {
            // Missing coefficients count as 1 and a missing area as 0. For example, coefficients
            // 1.2, 100, 1.5 and 1 on 50 units give 9000. Year is not used.
            object val_zone_cost = Database.ExecuteSQLScalar(@"
          SELECT
              CAST(COALESCE(b.COEF_WALL_TYPE, 1.0) AS FLOAT) *
              CAST(COALESCE(b.COEF_BASE_RATE, 1.0) AS FLOAT) *
              CAST(COALESCE(b.COEF_ZONE, 1.0) AS FLOAT) *
              CAST(COALESCE(b.COEF_ACTIVITY, 1.0) AS FLOAT) *
              CAST(COALESCE(b.SQUARE, 0.0) AS FLOAT)
          FROM MP_OPERATION o
          INNER JOIN MP_BUILDINGS b ON b.GID = o.GID
          WHERE o.ID = {0}", System.Convert.ToInt64(this.OperationID));
            double zone_cost = 0;
            // No matching building row gives a null scalar, which counts as a zero cost.
            double.TryParse(System.Convert.ToString(val_zone_cost), out zone_cost);
            return zone_cost;
        }

    }
}
