/*
 * Fills the land-plot sections of a payment notice by writing into the shared row r. GetObject
 * stores a fixed title and a plain-text description of the plot. GetObjectCalc stores the yearly
 * rent as a number, plus an HTML block of rates, balances, accruals, payments and fines. Both
 * methods find the plot through GetObjectID and stop without writing their data when it yields
 * null or DBNull. Money figures come from Firebird queries filtered by OperationID, Year and
 * OnDate, and GetSum totals payment rows by type for the notice year up to OnDate.
 */
using System;
using System.Linq;
using System.Text;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    public class PayNoticeObjectLands : PayNoticeObject
    {


        public PayNoticeObjectLands(FbDatabase db, object opid, DateTime onDate, int year)
            : base(db, opid, onDate,year)
        {
           
        }

        protected override void GetObject()
        {
            // The title is written before the id check, so the row gets it even when no plot is
            // linked and object_params is left unset.
            r["object_title"] = "Земельный участок";

            string res = string.Empty;

            object object_id = GetObjectID();
                
            if (object_id == null || object_id == DBNull.Value)
            {
                return;
            }

            string objquery = @"select
                      (select text from get_address_text(li.address_id,1)),
                      f.title,
                      c.title,
                      li.square
                     from
                      lands_item li
                      left join book_lands_functions f on (li.functions_id = f.id_code)
                      left join book_lands_categories c on (li.category_id = c.id)
                     where
                      li.gid =" + object_id.ToString();

            //запрос
            using (FbDataReader dr = Database.ExecuteSQL(objquery))
            {
                //параметры
                if (dr.Read())
                {
                    res += "Адрес: " + dr.GetString(0) + "\r\n";
                    // Lines are appended in a different order from the select list: column 2
                    // (category title) is printed before column 1 (function title).
                    res += "Категория: " + dr.GetString(2) + "\r\n";
                    res += "Разрешенное использование: " + dr.GetString(1) + "\r\n";
                    string square = " ";
                    // A missing area leaves a single space, so the label and unit still appear
                    // with no number between them.
                    if (!dr.IsDBNull(3))
                    {
                        square = dr.GetDouble(3).ToString();
                    }
                    res += "Площадь: " + square + " м.кв.";

                }

                // This runs even when the query returns no row, in which case object_params is set
                // to an empty string.
                r["object_params"] = res;
            }
        }

        /// <summary>
        /// расчет ставки для земельного участка
        /// </summary>
        protected override void GetObjectCalc()
        {
            string res = string.Empty;

            object object_id = GetObjectID();

            if (object_id == null || object_id == DBNull.Value)
            {
                return;
            }

            //запрос на получение всей инфы
             using (FbDataReader dr = Database.ExecuteSQL(@"select coalesce(c.cadastre_cost,0), coalesce(c.summary_coef,0)
                                   from lands_item li
                                   left join lands_cadastre_costs c on (c.zone_id = li.zone_id and c.functions_id = li.functions_id)
                                 where c.""YEAR"" = {0} and  li.gid = {1}", Year, object_id)) 
             if (dr.Read())
             {
                 // This line appears only when a cadastre cost row matches Year; otherwise the
                 // block starts with the yearly rent line.
                 res += "Базовая ставка: <b>" + dr.GetDouble(0).ToString("C") + "</b>" +
                       " Процент к базовой ставке: <b>" + dr.GetDouble(1).ToString() + "</b><br>";


             }

             object yearcost = Database.ExecuteSQLScalar(@"select coalesce(yearcost,0) from mp_operation_pay_periods where oid = {0} and ""YEAR"" = {1}", OperationID, Year);

             // A null scalar becomes 0, and a failed TryParse also leaves 0, so
             // object_calc_yearcost is always a number.
             double result = 0; if (yearcost == null) yearcost = 0;
             Double.TryParse(yearcost.ToString(), out result);

             res += "Стоимость аренды за год: <b>" + result.ToString("C") + "</b><br>";

             r["object_calc_yearcost"] = result;

             object fine = Database.ExecuteSQLScalar(@"select coalesce(fine,0) from mp_operation_pay_periods where oid = {0} and ""YEAR"" = {1}", OperationID, Year);
            result = 0; if (fine == null) fine = 0;
            Double.TryParse(fine.ToString(), out result);

             res += "Процент пени: <b>" + result.ToString() + "</b><br><br>";

            //расчет остатка

             DateTime contDate = new DateTime(Year, 1, 1);
             // The balance date is 1 January of Year unless the operation's begin_date falls
             // later. A begin date in March of Year moves it to that day, while a begin date in an
             // earlier year keeps 1 January.
             object sdate = Database.ExecuteSQLScalar("select first 1 begin_date from mp_operation where id = " + OperationID.ToString());

             if (sdate != null && (DateTime)sdate > contDate)
                 contDate = (DateTime)sdate;
             object _data_scalar_conclusions = Database.ExecuteSQLScalar("select coalesce(debt,0) from MP_GET_AREND_DEBT_ON_DATE('" +
                 contDate.ToShortDateString() + "'," + OperationID.ToString() + ")");

             double opl = 0;

             Double.TryParse(_data_scalar_conclusions.ToString(), out opl);

            //это в боковую панель типа Долг на 01.01.2008 
            res = res + "<b>";

            // A negative value from the debt function is labelled as a debt and a non-negative one
            // as a remainder. The sign is flipped for display, so -1500 prints as 1500 and a
            // surplus of 200 prints as -200.
            if (opl < 0)
            {
                res = res + "Долг ";
            }
            else
            {
                res = res + "Остаток ";
            }

            res = res + "на " + contDate.ToShortDateString() + ": " + (opl * (-1)).ToString("C");
            res = res + "</b><br>";


             // Pay types 1 and 2 together form the accrued total. Type 2 alone is shown as the
             // incoming part only when it is nonzero, and type -1 is the paid total. Each GetSum
             // call runs its own query.
             res += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Начислено: " + GetSum("1,2").ToString("C");

             if (GetSum("2") != 0)
                 res += ", из них входящий остаток " + GetSum("2").ToString("C");

             res += "<br>";

             res += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Оплачено: " + GetSum("-1").ToString("C") + "<br>";

             // CalculateFine is called before pay types 0 and 3 are summed, so the fine lines are
             // queried after it.
             if (CalcFine)
             {
                 CalculateFine();
                 res += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Пеня, начислено: " + GetSum("0").ToString("C") + "<br>";
                 res += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Пеня, оплачено: " + GetSum("3").ToString("C") + "<br>";
             }

            //расчет по пене

            _data_scalar_conclusions = Database.ExecuteSQLScalar("select coalesce(debt,0) from MP_GET_AREND_DEBT_ON_DATE('" +
           OnDate.AddDays(1).ToShortDateString() + "'," + OperationID.ToString() + ")");

            double pr_debt = 0;

            Double.TryParse(_data_scalar_conclusions.ToString(), out pr_debt);

            // The total comes from the debt function for the day after OnDate, while the label
            // shows OnDate itself. The sign is flipped as above, so a debt of -2000 prints as
            // 2000.
            pr_debt = pr_debt * (-1);

            res += "<b>Итого к уплате на " + OnDate.ToShortDateString() + ": " + pr_debt.ToString("C") + "</b><br>";

            // The fine total uses the by-type debt function with type 0, the same type summed as
            // accrued fine, also for the day after OnDate.
            object _data_scalar_conclusions_pretention = Database.ExecuteSQLScalar("select coalesce(debt,0) from MP_GET_DEBT_ON_DATE_BY_TYPE('" +
                          OnDate.AddDays(1).ToShortDateString()  + "'," + OperationID.ToString() + ",0)");

            double opl2 = 0;
            Double.TryParse(_data_scalar_conclusions_pretention.ToString(), out opl2);

            double debt2 = (opl2 * (-1));

            res += "Итого пени к уплате на " + OnDate.ToShortDateString() + ": " + debt2.ToString("C");

            r["object_calc_params"] = res;


        }
        
        /// <summary>
        /// Sums the SUM column of payments whose pay_type is in the comma-separated list sumtype,
        /// across the operation's pay periods of Year, with pay_date up to OnDate. sumtype is
        /// placed into the query text as it stands, so it must be a list such as "1,2". Coalesce
        /// turns an empty match into 0, and a failed parse also returns 0.
        /// </summary>
        private double GetSum(string sumtype)
        {
            string squery = @"select
                       coalesce(sum(p.""SUM""),0)
                      from
                        mp_operation_pay_periods pp
                        left join mp_operation_pays p on (p.period_id = pp.id)
                      where
                        p.pay_type in ({0}) and  pp.oid = {1} and pp.""YEAR"" = {2} and p.pay_date <= '{3}'";

            Double checksum = 0;

            Double.TryParse(Database.ExecuteSQLScalar(squery, sumtype, OperationID, Year, OnDate.ToShortDateString()).ToString(), out checksum);


            return checksum;

        }
    }

}
