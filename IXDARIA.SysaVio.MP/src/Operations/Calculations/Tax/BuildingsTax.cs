/*
 * Computes a building's tax for an operation as balance cost times the percent rate, and lists
 * which of those two inputs the object lacks.
 */
using System;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    /// <summary>
    /// Налог на здание: балансовая стоимость × ставка MP_BUILDINGS.PHK_TAX (в процентах)
    /// </summary>
    public class BuildingsTax : AbstractTax
    {
        public override double GetTax(int operationID, int operType)
        {
            // Missing values count as 0, so cost 500000 at rate 2 gives 10000; with no matching
            // building row the query returns nothing and the tax is 0.
            object tax = Database.ExecuteSQLScalar(@"
        SELECT COALESCE(g.BALANCE_COST, 0) * COALESCE(b.PHK_TAX, 0) / 100
        FROM MP_OPERATION o
        INNER JOIN MP_GENERAL g ON g.ID = o.GID
        INNER JOIN MP_BUILDINGS b ON b.GID = g.ID
        WHERE o.ID = {0}", operationID);
            return tax == null || tax == DBNull.Value ? 0 : Math.Round(Convert.ToDouble(tax), 2);
        }

        public override string CheckObject(FbDatabase Database, object gid)
        {
            string result = string.Empty;
            using (var reader = Database.ExecuteSQL(@"SELECT g.BALANCE_COST, b.PHK_TAX FROM MP_GENERAL g
        INNER JOIN MP_BUILDINGS b ON b.GID = g.ID WHERE g.ID = {0}", gid))
            {
                if (reader.Read())
                {
                    if (reader.IsDBNull(0))
                        result += ", Не указана балансовая стоимость";
                    if (reader.IsDBNull(1))
                        result += ", Не указана ставка налога";
                }
            }
            // Each missing item is prefixed with ", ", so dropping the first two characters leaves
            // a comma-joined list.
            return result.Length > 0 ? result.Substring(2) : result;
        }
    }
}
