/*
 * Computes land tax for an operation from its item's square, the cadastre cost and the tax
 * coefficient of the current year's cadastre row matching the item's zone and functions. The
 * product is divided by 100 and rounded to two decimals. CheckObject reads the same inputs for a
 * given gid and returns a comma-separated message naming each one that is null or zero, or an
 * empty string when none is.
 */
using System;
using System.Linq;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Calculations;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Tax
{
    public class LandsTax : AbstractTax
    {
        public override double GetTax(int operationID, int operType)
        {
            // The year here comes from the client clock, while CheckObject uses the server's
            // current_date. Because of the inner joins, a missing cadastre row gives no result at
            // all rather than a zero.
            var tax = (new FbCommand(string.Format(@"
        SELECT
          cast((cast (COALESCE(i.SQUARE, 0) as float) * cast (COALESCE(c.CADASTRE_COST, 0) as numeric(17,4)) * cast(COALESCE(c.TAX_COEF, 0) as numeric(17,4))) as float)
        FROM MP_OPERATION o
        INNER JOIN MP_GENERAL g ON g.ID = o.GID
        INNER JOIN LANDS_ITEM i ON i.GID = g.ID
        INNER JOIN LANDS_CADASTRE_COSTS c ON c.ZONE_ID = i.ZONE_ID AND c.FUNCTIONS_ID = i.FUNCTIONS_ID
        WHERE o.ID = {0} and c.""YEAR"" = " + DateTime.Now.Year.ToString(), operationID), Database.Connection, Database.Transaction))
        .ExecuteScalar();

            // No row (null) and a database NULL (DBNull) are both treated as zero tax.
            if (tax == null || tax == DBNull.Value)
            {
                tax = 0;
            }

            // Example: square 1000, cost 50 and coefficient 1.5 give 75000 from the query, which
            // is returned as 750.
            return Math.Round(double.Parse(tax.ToString()) / 100, 2);
        }

        public override string CheckObject(FbDatabase Database, object gid)
        {
            string result = string.Empty;
            // The left join keeps the item row even without a current-year cadastre row, so those
            // columns read as NULL and are reported instead of the row disappearing.
            string sql = @"select
                      li.square,
                      li.zone_id,
                      li.functions_id,
                      lc.cadastre_cost,
                      lc.tax_coef                  
                     from
                      lands_item li
                      left join lands_cadastre_costs lc on (lc.zone_id = li.zone_id and lc.functions_id = li.functions_id and lc.""YEAR"" = extract(year from current_date))
                     where li.gid = {0}";
            using (var reader = Database.ExecuteSQL(sql, new object[] { gid }))
            {
                // Only the first row is checked; if the gid has no lands item, the result stays
                // empty.
                if (reader.Read())
                {
                    if (reader.IsDBNull(0))
                        result += ", Не указана площадь";
                    else if (reader.GetDouble(0) == 0)
                        result += ", Площадь равна нулю";
                    if (reader.IsDBNull(1))
                        result += ", Не указана зона";
                    if (reader.IsDBNull(2))
                        result += ", Не указано разрешенное использование";
                    if (reader.IsDBNull(3))
                        result += ", Не указана кадастровая стоимость";
                    else if (reader.GetDouble(3) == 0)
                        result += ", Кадастровая стоимость равна нулю";
                    if (reader.IsDBNull(4))
                        result += ", Не указана ставка налога";
                    else if (reader.GetDouble(4) == 0)
                        result += ", Ставка налога равна нулю";
                }
            }
            // Every message is appended with a leading comma, so this removes only the first one.
            if (result.Length > 0)
                result = result.Substring(1);
            return result;
        }

    }
}
