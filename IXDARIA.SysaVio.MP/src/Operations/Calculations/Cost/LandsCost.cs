/*
 * Works out and validates the cost of a land object from its area and that year's cadastral cost.
 * GetCost finds the land item and the cost row for its zone and permitted use, then multiplies
 * area by cost. CheckObject reads the same fields and returns a comma-separated list of problems
 * that would stop the calculation. Both use an open database connection. GetCost uses the Database
 * property and its current transaction; CheckObject uses the database passed in as a parameter.
 */
using System;
using System.Linq;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Calculations.Tax;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;
using IXDARIA.SysaVio.MP.Operations;


namespace IXDARIA.SysaVio.MP.Operations.Calculations.Cost
{
    public class LandsCost : AbstractCost
    {
        public override double GetCost(int ID)
        {
            // The year comes from the client clock (DateTime.Now), while CheckObject uses the
            // server's current_date. A null area or cost becomes 0, so the product is 0 rather
            // than null. For example, an area of 150 and a cost of 1200.5 give 180075. Inner joins
            // mean no row at all if there is no cost row for that year.
            var sql = @"
        SELECT cast((cast (COALESCE(i.SQUARE, 0) as float) * cast (COALESCE(c.CADASTRE_COST, 0) as numeric(17,4))) as float)
        FROM MP_GENERAL g
        INNER JOIN LANDS_ITEM i ON i.GID = g.ID
        INNER JOIN LANDS_CADASTRE_COSTS c ON c.ZONE_ID = i.ZONE_ID AND c.FUNCTIONS_ID = i.FUNCTIONS_ID
        WHERE g.id = {0} and c.""YEAR"" = " + DateTime.Now.Year.ToString();
            var cmd = new FbCommand(string.Format(sql, ID), Database.Connection, Database.Transaction);
            var obj = cmd.ExecuteScalar();
            // When there is no matching row, ExecuteScalar gives null, so the method returns 0
            // instead of failing in Parse.
            if (obj == null || obj == DBNull.Value) obj = 0;
            return double.Parse(obj.ToString());
        }

        /// <summary>
        /// Проверка объекта
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public override string CheckObject(FbDatabase Database, object gid)
        {
            string result = string.Empty;
            // The left join keeps the land item even when no cost row exists for the year. In that
            // case columns 3 and 4 come back null and are reported as missing. Column 4 is
            // Cost_coef, which is reported as the tax rate.
            var sql = @"select
                      li.square,
                      li.zone_id,
                      li.functions_id,
                      lc.cadastre_cost,
                      lc.Cost_coef                  
                     from
                      lands_item li
                      left join lands_cadastre_costs lc on (lc.zone_id = li.zone_id and lc.functions_id = li.functions_id and lc.""YEAR"" = extract(year from current_date))
                     where li.gid = {0}";
            using (var rdr = Database.ExecuteSQL(sql, gid))
            {
                if (rdr.Read())
                {
                    if (rdr.IsDBNull(0))
                    {
                        result = result + ", Не указана площадь";
                    }
                    else if (rdr.GetDouble(0) == 0)
                    {
                        result = result + ", Площадь равна нулю";
                    }
                    if (rdr.IsDBNull(1))
                    {
                        result = result + ", Не указана зона";
                    }
                    if (rdr.IsDBNull(2))
                    {
                        result = result + ", Не указано разрешенное использование";
                    }
                    if (rdr.IsDBNull(3))
                    {
                        result = result + ", Не указана кадастровая стоимость";
                    }
                    else if (rdr.GetDouble(3) == 0)
                    {
                        result = result + ", Кадастровая стоимость равна нулю";
                    }
                    if (rdr.IsDBNull(4))
                    {
                        result = result + ", Не указана ставка налога";
                    }
                    else if (rdr.GetDouble(4) == 0)
                    {
                        result = result + ", Ставка налога равна нулю";
                    }
                }
            }
            // Every message is added with a leading ", ". Dropping the first character removes
            // only the comma, so ", A, B" becomes " A, B". If no land item row is found, the
            // result stays empty, the same as a clean check.
            if (result.Length > 0) result = result.Substring(1);
            return result;
        }

    }
}
