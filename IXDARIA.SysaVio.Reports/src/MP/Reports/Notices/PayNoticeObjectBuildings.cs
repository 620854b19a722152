/*
 * Builds the text and numbers for one building-lease notice and writes them into r under keys such
 * as object_title, object_params and the object_calc_* entries. GetObject reads the building's
 * title, address and rate coefficients into a line-per-field text block. GetObjectCalc reads the
 * yearly cost and fine percent for OperationID and Year, then the debt at the start of the year or
 * lease. It then adds GetSum totals by pay type and the amounts due on OnDate, and builds an HTML
 * fragment. Both methods share OperationID, Year, OnDate and Database from the base class, and
 * both stop early when GetObjectID gives no id.
 */
using System;
using System.Linq;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.SysaVio.Data;
using Dapper;
using IXDARIA.SysaVio.MP;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    public class PayNoticeObjectBuildings : PayNoticeObject
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="db">БД</param>
        /// <param name="opid">ID операции</param>
        /// <param name="onDate">Дата на которую строится отчет</param>
        /// <param name="year">За какой год строится отчет</param>
        public PayNoticeObjectBuildings(FbDatabase db, object opid, DateTime onDate,int year) : base(db, opid,onDate,year)
        {

        }

        /// <summary>
        /// Заполняет информацию по объекту
        /// </summary>
        protected override void GetObject()
        {
            var gid = GetObjectID();
            // A null or DBNull id returns before r is touched, so object_title and object_params
            // keep whatever they held before.
            if ((gid == null) || (gid == DBNull.Value))
                return;
            string info = string.Empty;
            using(FbConnection conn = new FbConnection(Database.ConnectionString))
            {
                // FirstOrDefault gives null when no building joins to a book row, so the title can
                // be null.
                r["object_title"] = conn.Query<string>("select bb.title from mp_buildings b inner join mp_book_buildings bb on (bb.id = b.buildings_id) where b.gid = @gid", new { gid })
                    .FirstOrDefault();
                // The quoted aliases fix the property names on Dapper's dynamic row, and the lines
                // below read the row through exactly these names.
                var dataRow = conn.Query(@"select
                   (select text from get_address_text(b.address_id)) as ""Address"",
                   b.square as ""Square"",
                   b.coef_base_rate as ""BaseRate"",
                   b.coef_wall_type as ""WallTypeRate"",
                   b.coef_zone as ""ZoneRate"",
                   b.coef_activity as ""ActivityRate""
                  from
                   mp_buildings b
                  where
                  b.gid = @gid", new { gid }).FirstOrDefault();
                // With no matching building row, info stays empty and object_params is set to an
                // empty string.
                if (dataRow != null)
                {
                    // This block separates lines with \r\n, while the calculation block below uses
                    // HTML <br> tags.
                    info += "Адрес: " + dataRow.Address + "\r\n";
                    info += "Площадь: " + dataRow.Square + "\r\n";
                    info += "Базовая ставка арендной платы: " + dataRow.BaseRate + "\r\n";
                    info += "Коэф. территориальной зоны: " + dataRow.ZoneRate + "\r\n";
                    info += "Коэф. типа строительного материала стен: " + dataRow.WallTypeRate + "\r\n";
                    info += "Коэф. вида деятельности: " + dataRow.ActivityRate + "\r\n";
                }
            }
                r["object_params"] = info;
        }

        /// <summary>
        /// Заполняет информацию по расчету арендной платы
        /// </summary>
        protected override void GetObjectCalc()
        {
            string info = string.Empty;
            var gid = GetObjectID();
            if ((gid == null) || (gid == DBNull.Value))
                return;
            // A missing period row yields a null scalar, which is replaced by 0. TryParse also
            // leaves 0 if the text does not parse, and "C" formats the value in the current
            // culture's currency.
            object val = Database.ExecuteSQLScalar("select coalesce(yearcost,0) from mp_operation_pay_periods where oid = {0} and \"YEAR\" = {1}", new object[] { OperationID,Year });
            double sumall = 0;
            if (val == null)
                val = 0;
            double.TryParse(val.ToString(), out sumall);
            info += "Стоимость аренды за год: <b>" + sumall.ToString("C") + "</b><br>";
            r["object_calc_yearcost"] = sumall;
            val = Database.ExecuteSQLScalar("select coalesce(fine,0) from mp_operation_pay_periods where oid = {0} and \"YEAR\" = {1}", new object[] { OperationID, Year });
            sumall = 0;
            if (val == null)
                val = 0;
            double.TryParse(val.ToString(), out sumall);
            info += "Процент пени: <b>" + sumall.ToString() + "</b><br><br>";
            // The debt is shown from January 1 of Year, or from the operation's begin date when
            // the lease started later in that year.
            DateTime dt = new DateTime(Year,1,1);
            val = Database.ExecuteSQLScalar("select first 1 begin_date from mp_operation where id = " + OperationID.ToString());
            if ((val != null) && ((DateTime)val > dt))
                dt = (DateTime)val;
            val = Database.ExecuteSQLScalar("select coalesce(debt,0) from MP_GET_AREND_DEBT_ON_DATE('" + dt.ToShortDateString() + "'," + OperationID.ToString() + ")");
            sumall = 0;
            double.TryParse(val.ToString(), out sumall);
            info += "<b>";
            // The stored debt is negative when money is owed. A value of -500 is labelled as debt
            // and shown as 500 after the sign flip below.
            if (sumall < 0)
                info += "Долг ";
            else
                info += "Остаток ";
            info += "на " + dt.ToShortDateString() + ": " + (sumall * -1).ToString("C");
            info += "</b><br>";
            // Pay types 1 and 2 together make up the charged total. Type 2 is also listed on its
            // own when it is nonzero, and type -1 counts as paid. Each GetSum call runs its own
            // query.
            info += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Начислено: "+GetSum("1,2").ToString("C");
            if (GetSum("2") != 0)
                info += ", из них входящий остаток " + GetSum("2").ToString("C");
            info += "<br>";
            info += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Оплачено: " + GetSum("-1").ToString("C") + "<br>";
            
            // Only when CalcFine is set does CalculateFine run, and it runs before the fine totals
            // for pay types 0 (charged) and 3 (paid) are read.
            if (CalcFine)
            {
                CalculateFine();
                info += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Пеня, начислено: " + GetSum("0").ToString("C") + "<br>";
                info += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Пеня, оплачено: " + GetSum("3").ToString("C") + "<br>";
            }
            // The debt is negated so that an amount owed prints as a positive total due on OnDate.
            val = Database.ExecuteSQLScalar("select coalesce(debt,0) from MP_GET_AREND_DEBT_ON_DATE('" + OnDate.AddDays(1).ToShortDateString() + "'," + OperationID.ToString() + ")");
            sumall = 0;
            double.TryParse(val.ToString(), out sumall);
            sumall *= -1;
            info += "<b>Итого к уплате на "+OnDate.ToShortDateString()+": " + sumall.ToString("C") + "</b><br>";

            // The last argument 0 matches pay type 0, which GetSum uses for fines. The result is
            // negated in the same way as the total above.
            val = Database.ExecuteSQLScalar("select coalesce(debt,0) from MP_GET_DEBT_ON_DATE_BY_TYPE('" + OnDate.AddDays(1).ToShortDateString() + "'," + OperationID.ToString() + ",0)");
            sumall = 0;
            double.TryParse(val.ToString(), out sumall);
            sumall *= -1;
            info += "Итого пени к уплате на "+OnDate.ToShortDateString()+": " + sumall.ToString("C") + "";

            r["object_calc_params"] = info;
        }

        /// <summary>
        /// Суммы по типу оплаты
        /// </summary>
        private double GetSum(string sumtype)
        {
            // {0} is inserted into the IN list as given, so callers pass comma-separated codes
            // such as "1,2". Only pays dated on or before OnDate are counted, and coalesce returns
            // 0 when none match.
            string query = @"select
                       coalesce(sum(p.""SUM""),0)
                      from
                        mp_operation_pay_periods pp
                        left join mp_operation_pays p on (p.period_id = pp.id)
                      where
                        p.pay_type in ({0}) and  pp.oid = {1} and pp.""YEAR"" = {2} and p.pay_date <= '{3}'";
            double val = 0;
            // The date is passed as a culture-dependent short date string inside quotes. A value
            // that fails to parse leaves val at 0.
            double.TryParse(Database.ExecuteSQLScalar(query,
                new object[] { sumtype,OperationID, Year,OnDate.ToShortDateString() }).ToString(), out val);
            return val;
        }
    }
}
