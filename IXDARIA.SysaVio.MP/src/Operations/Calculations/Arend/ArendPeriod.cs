/*
 * Computes and stores yearly lease periods for an operation, splits each period's cost into dated
 * charge rows, and recalculates fines from accumulated debt. GetPeriodManager picks a subclass
 * from the operation's book object, and that subclass supplies the base annual cost. GetYearCost
 * scales that cost by owner shares and coefficients when any are set. A period is either created
 * with Create, which takes a generated id and marks it for insert, or loaded with Read, and Save
 * then inserts or updates it. CreatePeriodPays and SetNewCheckSum write charge rows tied to the
 * period id, and CalculateFine replaces the operation's fine rows using its charges and payments
 * up to a date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.MP.Objects;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using System.ComponentModel;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.Operations.Calculations.Arend
{
    /// <summary>
    /// Subclasses override only GetBaseCost. Period storage, charge rows and fines are all handled
    /// here, keyed by OperationID for the operation and by ID for the period row.
    /// </summary>
    public abstract class ArendPeriod
    {
        /// <summary>
        /// id may be null for a period that is not created yet, and Create assigns one. The fine
        /// module passes null because fine calculation works from OperationID and the period ids
        /// carried by each row.
        /// </summary>
        public ArendPeriod(IXDARIA.Core.Database.FbDatabase db, object operationID, object id)
        {
            Database = db;
            OperationID = operationID;
            ID = id;
        }

        public static ArendPeriod GetPeriodManager(IXDARIA.Core.Database.FbDatabase Database, object operationID, object id)
        {
            // Looks up the book-object id on the operation's general record. When nothing matches,
            // the scalar is null or DBNull and no manager is returned.
            object general_object_id = Database.ExecuteSQLScalar("select first 1 g.mp_book_objects_id from mp_operation o left join mp_general g on (g.id = o.gid) where o.id = " + SqlId(operationID));
            if (general_object_id != null && general_object_id != DBNull.Value)
            {
                // The scalar is unboxed as int, so the column has to come back as a 32-bit
                // integer. Values 3 and 7 select the building and land managers, and any other
                // value gets ArendPeriodCap, whose base cost is zero.
                switch ((int)general_object_id)
                {
                    case 3:
                        return new ArendPeriodBuilding(Database, operationID, id);
                    case 7:
                        return new ArendPeriodLand(Database, operationID, id);
                    default:
                        return new ArendPeriodCap(Database, operationID, id);
                }
            }
            return null;
        }
        /// <summary>
        /// Defaults to Update, so a period built from an existing id and loaded with Read is
        /// written back with an update. Create switches the flag to New.
        /// </summary>
        private EditFlag PeriodAction = EditFlag.Update;

        public IXDARIA.Core.Database.FbDatabase Database { get; set; }

        public object ID { get; set; }
        public object OperationID { get; set; }

        public int Year { get; set; }
        /// <summary>
        /// Decides how many charge dates GetArendChecks produces for the period.
        /// </summary>
        public ArendSchemeType Scheme { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// YearCost and Fine are saved on the period row. PeriodCost is kept only in memory and is
        /// filled by CreatePeriodPays when it is zero.
        /// </summary>
        [DefaultValue(0)]
        public double YearCost { get; set; }
        [DefaultValue(0)]
        public double PeriodCost { get; set; }
        /// <summary>
        /// Saved to the period's fine column, which GetFinePercentForCheck later reads back as a
        /// percent applied per day.
        /// </summary>
        [DefaultValue(0)]
        public double Fine { get; set; }

        public void Create()
        {
            // Takes the next generator value before anything is saved, so ID is already known when
            // Save performs the insert.
            ID = Database.GenID("gen_mp_operation_pay_periods_id");
            PeriodAction = EditFlag.New;
        }

        public bool Read()
        {
            // Returns false without querying when no id is set, and also when no row has that id.
            // OperationID keeps the value given to the constructor.
            if (ID == null) return false;
            using (FbDataReader dr = Database.ExecuteSQL("select oid, \"YEAR\", scheme, period_begin, period_end, YearCost, Fine from mp_operation_pay_periods where id = " + SqlId(ID)))
            {
                if (dr.Read())
                {
                    Year = dr.GetInt32(1);
                    Scheme = (ArendSchemeType)dr.GetInt32(2);
                    BeginDate = dr.GetDateTime(3);
                    EndDate = dr.GetDateTime(4);
                    // NULL cost or fine columns load as 0. A zero YearCost is then recomputed by
                    // CreatePeriodPays(fc, lc).
                    if (dr.IsDBNull(5))
                        YearCost = 0;
                    else
                        YearCost = dr.GetDouble(5);
                    if (dr.IsDBNull(6))
                        Fine = 0;
                    else
                        Fine = dr.GetDouble(6);
                    return true;
                }
                else
                    return false;
            }
        }

        public void Save()
        {
            switch (PeriodAction)
            {
                case EditFlag.New:
                    Insert();
                    break;
                case EditFlag.Update:
                    Update();
                    break;
            }
        }

        private void Update()
        {
            string sql = "update mp_operation_pay_periods set ";
            // Dates use the current culture's short date format. Any comma in a number is replaced
            // with a dot, so the literals keep a dot decimal separator under comma-decimal
            // cultures. Year cost is rounded to 2 places and fine to 4.
            sql += "\"YEAR\" = " + Year.ToString() + ", ";
            sql += "scheme = " + ((int)Scheme).ToString() + ", ";
            sql += "period_begin = '" + BeginDate.ToShortDateString() + "', ";
            sql += "period_end = '" + EndDate.ToShortDateString() + "', ";
            sql += "yearcost = " + Math.Round(YearCost, 2).ToString().Replace(",", ".") + ", ";
            sql += "fine = " + Math.Round(Fine, 4).ToString().Replace(",", ".") + " ";
            sql += "where id = " + SqlId(ID);
            Database.ExecuteSQLNonQuery(sql);
        }

        private void Insert()
        {
            // Writes the same columns as Update, plus the id and the owning operation. Here the
            // fine value is written without rounding.
            string sql = "insert into mp_operation_pay_periods (id, oid, \"YEAR\", scheme, period_begin, period_end, yearcost,  fine) values (" +
                SqlId(ID) + ", " +
                SqlId(OperationID) + ", " +
                Year.ToString() + ", " +
                ((int)Scheme).ToString() + ", '" +
                BeginDate.ToShortDateString() + "', '" +
                EndDate.ToShortDateString() + "', " +
                Math.Round(YearCost, 2).ToString().Replace(",", ".") + ", " +
                Fine.ToString().Replace(",", ".") + ")";
            Database.ExecuteSQLNonQuery(sql);
        }

        public void Delete(object periodID)
        {
            // Removes only the period row for the given id, which need not be this instance's ID.
            // Its charge rows are not touched here.
            Database.ExecuteSQLNonQuery("delete from mp_operation_pay_periods where id = " + SqlId(periodID));
        }

        private static string SqlId(object id)
        {
            // Renders any numeric id as plain digits whatever the current culture, so it can be
            // embedded directly in the SQL text.
            return Convert.ToInt64(id).ToString(CultureInfo.InvariantCulture);
        }

        public void CreatePeriodPays(DateTime fc, DateTime lc)
        {
            // Charge dates come from the scheme, between the first and last check dates. For a
            // scheme that isn't listed, GetArendChecks returns null.
            List<DateTime> list = GetArendChecks(fc, lc, this.Scheme);

            // Costs are computed only while still zero, so values set by the caller win.
            // PeriodCost is prorated over BeginDate to EndDate, not over fc to lc.
            if (YearCost == 0) YearCost = GetYearCost(Year);
            if (PeriodCost == 0) PeriodCost = GetPeriodCost(BeginDate, EndDate, YearCost, Year);

            // Each date gets an equal share. For example, a period cost of 1000 over 3 dates
            // inserts 333.33 each after InsertPay rounds. The 0.01 left over is redistributed only
            // by SetNewCheckSum.
            foreach (var date in list)
            {
                InsertPay(date, GetCheckItemCost(PeriodCost, list));
            }
        }

        /// <summary>
        /// Edits the caller's list in place. PeriodCost is not computed here and has to be set
        /// beforehand, otherwise every charge is zero.
        /// </summary>
        public void CreatePeriodPays(List<DateTime> list)
        {
            //  Удаляем лишние даты начислений
            for (int i = 0; i < list.Count;)
            {
                if (list[i] < BeginDate)
                    list.RemoveAt(i);
                else
                    i++;
            }

            // If every date fell before BeginDate, the period still gets a single charge on
            // EndDate carrying the whole PeriodCost.
            if (list.Count == 0)
                list.Add(EndDate);

            foreach (var date in list)
                InsertPay(date, GetCheckItemCost(PeriodCost, list));
        }

        /// <summary>
        /// Spreads a period cost over the check rows already stored for this period. With no
        /// argument and a nonzero YearCost, the cost is prorated again over BeginDate to EndDate.
        /// With no argument and a zero YearCost, every check is set to 0.
        /// </summary>
        public void SetNewCheckSum(double newPeriodCost = 0)
        {
            if (newPeriodCost == 0 && YearCost != 0)
            {
                newPeriodCost = GetPeriodCost(BeginDate, EndDate, YearCost, Year);
            }

            double CheckItemCost = 0;
            // When the period has no check rows, CheckItemCost stays 0 and the update below
            // matches nothing.
            int CheckCount = GetArendPeriodCheckCount();
            if (CheckCount > 0)
            {
                // For example, 1000 over 3 checks gives 333.33 per row, so 999.99 is written and
                // diff comes out as 0.01.
                CheckItemCost = Math.Round((Math.Round(newPeriodCost, 2) / CheckCount), 2);
            }
            string sql = "update mp_operation_pays set \"SUM\" = " + Math.Round(CheckItemCost, 2).ToString().Replace(",", ".") + " ";
            sql += "where period_id = " + SqlId(ID) + " and pay_type = " + ((int)ArendCheckType.Check).ToString();
            Database.ExecuteSQLNonQuery(sql);

            double diff = Math.Round(newPeriodCost - CheckItemCost * CheckCount, 2);

            // Only a positive remainder is applied, to one check row of the period, and the query
            // sets no order. For example, 200 over 3 gives 66.67 each and a diff of -0.01, and
            // that remainder is left unassigned.
            if (diff > 0)
            {
                sql = "select first 1 id from mp_operation_pays where period_id = " + SqlId(ID) + " and pay_type = " + ((int)ArendCheckType.Check).ToString();
                object first_item_id = Database.ExecuteSQLScalar(sql);
                if (first_item_id != null && first_item_id != DBNull.Value)
                {
                    Database.ExecuteSQLNonQuery("update mp_operation_pays set \"SUM\" = \"SUM\"+" + (diff).ToString().Replace(",", ".") + " where id = " + SqlId(first_item_id));
                }
            }
        }

        public double GetYearCost(int Year)
        {
            //  Если существуют коэффициенты, то собственности, то плату нужно расчитывать с учетом .
            //  для этого вычисляем сумму доли арендатора и пересчитываем сумму. если доля не равна 1 - пересчитываем стандартную стоимость.
            if (!OperHasCoefs())
            {
                // With no nonzero coefficient on the operation's persons, the subclass base cost
                // is used as it is.
                return GetBaseCost(Year);
            }
            else
            {
                // Can return 0 when the shares fail CheckShares, which then makes every charge of
                // a new period zero.
                return GetCoefCost(Year);
            }
        }

        /// <summary>
        /// Counts the days from January 1 through December 31 inclusive, giving 365 or 366. The
        /// Year parameter hides the Year property here and in the methods below.
        /// </summary>
        public int GetYearDaysCount(int Year)
        {
            DateTime start = new DateTime(Year, 1, 1);
            DateTime end = new DateTime(Year, 12, 31);
            return (end - start).Days + 1;
        }

        public double GetCostPerDay(double YearCost, int Year)
        {
            return YearCost / GetYearDaysCount(Year);
        }

        public int GetPeriodDaysCount(DateTime b, DateTime e)
        {
            // Inclusive day count that does not depend on argument order, so the same day counts
            // as 1.
            return Math.Abs((e - b).Days) + 1;
        }

        public double GetPeriodCost(DateTime From, DateTime To, double YearCost, int Year)
        {
            // For example, a 90-day period with YearCost 36500 in a 365-day year gives 90 × 100 =
            // 9000. The Year argument only picks the divisor, not the dates.
            return GetPeriodDaysCount(From, To) * GetCostPerDay(YearCost, Year);
        }

        /// <summary>
        /// Returns 0 for an empty list instead of dividing by zero. There is no rounding here,
        /// because InsertPay rounds.
        /// </summary>
        public double GetCheckItemCost(double PeriodCost, List<DateTime> list)
        {
            if (list.Count != 0)
            {
                return PeriodCost / list.Count;
            }
            else
                return 0;
        }

        /// <summary>
        /// Sums the amounts of the period's rows with pay_type 1, with the id passed as a format
        /// argument. A missing period id gives 0, and a sum that doesn't parse, such as NULL,
        /// leaves the result at 0.
        /// </summary>
        public double GetExistsPeriodCost(object PeriodID)
        {
            if (PeriodID == null || PeriodID == DBNull.Value)
                return 0;

            double result = 0;
            double.TryParse(Database.ExecuteSQLScalar("select sum(p.\"SUM\") from mp_operation_pays p where p.pay_type = 1 and p.period_id = {0}", SqlId(PeriodID)).ToString(), out result);
            return result;
        }

        //  Проверяет наличие коэффициентов на собственников в данной операции
        public bool OperHasCoefs()
        {
            // A single person row with a set, nonzero coef switches GetYearCost to the coefficient
            // path.
            string sql = "select count(p.id) from mp_operation_person p where (p.coef is not null and p.coef <> 0) and " +
                "  p.oid = " + SqlId(OperationID);
            if ((int)Database.ExecuteSQLScalar(sql) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Возвращает стоимость на текущий год уже с учетом коэффициентов по собствености и проверяет сумму долей в данной собственности, должно быть равно 1 (100%)
        /// </summary>
        /// <param name="Year"></param>
        /// <returns></returns>
        public double GetCoefCost(int Year)
        {
            // Shares that fail validation make the year cost 0 instead of a partial figure.
            // Otherwise the weighted share sum scales the base cost, so a sum of 1.1 on a base of
            // 10000 gives 11000.
            if (!CheckShares())
            {
                return 0;
            }
            else
                return (double)((double)GetCoefSummary() * GetBaseCost(Year));
        }

        /// <summary>
        /// Возвращает базовую годовую стоимость аренды объекта
        /// </summary>
        /// <param name="Year">Год расчета</param>
        public abstract double GetBaseCost(int Year);

        /// <summary>
        /// Adds each person's share, parsed as a Fraction and multiplied by its coefficient, and
        /// excludes persons flagged from_face. For example, 1/2 with coef 1.2 plus 1/2 with no coef
        /// gives 0.6 + 0.5 = 1.1.
        /// </summary>
        public Fraction GetCoefSummary()
        {
            Fraction result = new Fraction(0, 0);

            //  Выбираются все проверенные доли арендаторов земельного участка
            string sql = "select p.share, p.coef from mp_operation_person p where coalesce(p.from_face,0) = 0 and p.oid = " + SqlId(OperationID);
            FbDataReader fr_coef = Database.ExecuteSQL(sql);
            while (fr_coef.Read())
            {
                string coef_num = fr_coef.GetString(0);
                Fraction fr_coef_num = null;
                if (coef_num != String.Empty)
                {
                    fr_coef_num = new Fraction(coef_num);
                }
                // The DBNull test comes before reading the value, and a NULL or zero coefficient
                // leaves the share unscaled.
                if (!fr_coef.IsDBNull(1))
                    if (fr_coef.GetDouble(1) != 0)
                        fr_coef_num *= fr_coef.GetDecimal(1);
                result += fr_coef_num;
            }
            fr_coef.Close();
            return result;
        }

        /// <summary>
        /// Проверка правильности заполнения долей. Должны быть заполнены все доли и в сумме дать одну целую. При не выполнении должно возвращать False вместо результата.
        /// </summary>
        /// <returns></returns>
        public bool CheckShares()
        {
            // Uses the same person filter as GetCoefSummary, so both methods see the same set of
            // shares.
            Fraction result = new Fraction(0, 0);

            //  Выбираются все проверенные доли арендаторов земельного участка
            string sql = "select p.share from mp_operation_person p where coalesce(p.from_face,0) = 0 and p.oid = " + SqlId(OperationID);
            FbDataReader fr_coef = Database.ExecuteSQL(sql);
            while (fr_coef.Read())
            {
                string coef_num = fr_coef.GetString(0);
                // Returns false on the first share string that Fraction.CheckString rejects,
                // without summing the rest.
                if (!Fraction.CheckString(coef_num))
                {
                    return false;
                }
                Fraction fr_coef_num = new Fraction(coef_num);
                result += fr_coef_num;
            }
            fr_coef.Close();
            // The reduced sum has to equal exactly one. For example, 1/3 and 2/3 pass, while 1/2
            // and 1/4 fail.
            if (result.Reduce() == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Получает даты актуальности данных об аренде - периода, за который начисляется плата
        /// </summary>
        /// <param name="operationID">ID операции</param>
        /// <param name="Year">Год начислений</param>
        /// <returns>Дата начало периода и конца периода. При ошибке с датами даты возвращаются NULL</returns>
        public void GetArendPeriodDates(object operationID, int Year, out DateTime? beginDate, out DateTime? endDate)
        {
            //  Формируем дату начала периода - первое января указанного года
            beginDate = new DateTime(Year, 1, 1);
            //  Формируем дату конца периода - по умолчанию 31 декабря указанного года
            endDate = new DateTime(Year, 12, 31);

            // Narrows the calendar year to the operation's term. These initial values are
            // overwritten, because GetOperationDates sets both outputs.
            DateTime? operationBeginDate = DateTime.Now;
            DateTime? operationEndDate = DateTime.Now;
            //  Чтобы определить дату начала, нужно получить дату регистрации документа
            //  На основании этой даты - регистрации документа - определяется наложение
            //  периода действия начислений.
            GetOperationDates(operationID, out operationBeginDate, out operationEndDate);

            // For year Y, an operation running from April to September of Y narrows the period to
            // those two dates. One starting in any later year yields null for both.
            if (operationBeginDate.HasValue)
            {
                //  Определяем возможность действия договора для периода. только в том случае если
                //  операция была проведена до окончания периода
                if (operationBeginDate > beginDate)
                {
                    // Only a start in a later calendar year makes the year unusable. A start
                    // within Year just moves beginDate forward.
                    if (operationBeginDate.Value.Year > beginDate.Value.Year)
                    {
                        beginDate = null;
                        endDate = null;
                        return;
                    }
                    beginDate = operationBeginDate;
                }
                //  Определяем дату окончания аренды - если она установлена и попадает в период действия - договор закрыт раньше
                if (operationEndDate.HasValue && operationEndDate.Value < endDate)
                {
                    endDate = operationEndDate;
                    return;
                }
            }
            else
            {
                //  Дата регистрации для договора не определена - невозможно определить даты начала и конца оплаты
                beginDate = null;
                endDate = null;
                return;
            }
        }

        /// <summary>
        /// Возвращает данные по началу и концу договора аренды
        /// </summary>
        /// <param name="operationID">ID операции</param>
        /// <param name="beginDate">Дата начала договора (берется из реквизитов к документу)</param>
        /// <param name="endDate">Дата окончанияч договора (берется из реквизитов к документу)</param>
        public void GetOperationDates(object operationID, out DateTime? beginDate, out DateTime? endDate)
        {
            beginDate = null;
            endDate = null;
            // Both outputs stay null when the operation row is missing or its date columns are
            // NULL.
            FbDataReader dr = Database.ExecuteSQL("select begin_date, end_date from mp_operation where id = " + SqlId(operationID));
            if (dr.Read())
            {
                if (!dr.IsDBNull(0))
                    beginDate = dr.GetDateTime(0);
                if (!dr.IsDBNull(1))
                    endDate = dr.GetDateTime(1);
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the operation has no begin date. For example, an
        /// open-ended operation begun two years before the current year offers those three years
        /// plus the next one, minus any year that already has a period.
        /// </summary>
        public List<int> GetAvailableYears()
        {
            //  определяем год начала договора или просто определяем год
            List<int> result = null;

            DateTime? ob = null;
            DateTime? oe = null;
            GetOperationDates(OperationID, out ob, out oe);

            if (ob != null)
            {

                result = new List<int>();
                //  если дата окончания не задана, то по умолчанию устанавливаем следующий год
                if (oe == null)
                    oe = new DateTime(DateTime.Now.Year + 1, 1, 1);

                //  берем все года от года начала договора и 
                //  наращиваем до года окончания договора или до года следующего года от текущего
                for (int y = ob.Value.Year; y <= oe.Value.Year; y++)
                {
                    result.Add(y);
                }

                //  после формирования списка доступных лет - очищаем от лет, попавших в список существующих периодов
                using (FbDataReader dr = Database.ExecuteSQL("select distinct \"YEAR\" from mp_operation_pay_periods where oid = " + SqlId(OperationID)))
                {
                    while (dr.Read())
                    {
                        int year = dr.GetInt32(0);
                        // distinct returns each stored year once, and each year is in result at
                        // most once, so a single removal is enough.
                        if (result.IndexOf(year) != -1)
                            result.RemoveAt(result.IndexOf(year));
                    }
                }
            }
            return result;
        }

        private int GetArendPeriodCheckCount(object periodID = null)
        {
            if (periodID == null)
                periodID = ID;
            // Counts only the Check-type rows of the given period, defaulting to this instance's
            // ID. The scalar is unboxed as int.
            return (int)Database.ExecuteSQLScalar("select count(id) from mp_operation_pays where pay_type = " + ((int)ArendCheckType.Check).ToString() + " and period_id = " + SqlId(periodID));
        }

        /// <summary>
        /// Returns null for any scheme that isn't listed.
        /// </summary>
        public static List<DateTime> GetArendChecks(DateTime FirstCheck, DateTime LastCheck, ArendSchemeType Scheme)
        {
            switch (Scheme)
            {
                case ArendSchemeType.Monthly:
                    return GetArendChecksMonthly(FirstCheck, LastCheck);
                case ArendSchemeType.Quarterly:
                    return GetArendChecksQuarterly(FirstCheck, LastCheck);
                case ArendSchemeType.Annualy:
                    return GetArendChecksAnnually(FirstCheck, LastCheck);
                case ArendSchemeType.Semiannualy:
                    return GetArendChecksSemiannually(FirstCheck, LastCheck);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Steps a month at a time from FirstCheck while still before LastCheck, then always
        /// appends LastCheck. For example, from the 15th of month 1 to the 1st of month 4 gives the
        /// 15th of months 1, 2 and 3 plus the 1st of month 4. A FirstCheck on or after LastCheck
        /// yields only LastCheck.
        /// </summary>
        private static List<DateTime> GetArendChecksMonthly(DateTime FirstCheck, DateTime LastCheck)
        {
            List<DateTime> list = new List<DateTime>();
            for (DateTime i = FirstCheck; i < LastCheck; i = i.AddMonths(1))
            {
                list.Add(i);
            }
            list.Add(LastCheck);
            return list;
        }

        /// <summary>
        /// Works like the monthly scheme with three-month steps. The last date is always added,
        /// even when it falls only just after the previous step.
        /// </summary>
        private static List<DateTime> GetArendChecksQuarterly(DateTime FirstCheck, DateTime LastCheck)
        {
            List<DateTime> list = new List<DateTime>();
            for (DateTime i = FirstCheck; i < LastCheck; i = i.AddMonths(3))
            {
                list.Add(i);
            }
            list.Add(LastCheck);
            return list;
        }

        /// <summary>
        /// Only LastCheck is used and FirstCheck is ignored, so the whole period cost lands on one
        /// charge.
        /// </summary>
        private static List<DateTime> GetArendChecksAnnually(DateTime FirstCheck, DateTime LastCheck)
        {
            return new List<DateTime>() { LastCheck };
        }

        /// <summary>
        /// Always returns two dates, even when they are equal, so each charge gets half the period
        /// cost.
        /// </summary>
        private static List<DateTime> GetArendChecksSemiannually(DateTime FirstCheck, DateTime LastCheck)
        {
            return new List<DateTime>() { FirstCheck, LastCheck };
        }

        /// <summary>
        /// Inserts one Check-type row for this period, with an id from the pays generator and the
        /// amount rounded to 2 places.
        /// </summary>
        private void InsertPay(DateTime date, double cost)
        {
            string sql = "insert into mp_operation_pays (id, period_id, pay_date, \"SUM\", pay_type) values (" +
                "gen_id(gen_mp_operation_pays_id, 1), " +
                SqlId(ID) + ", " +
                "'" + date.ToShortDateString() + "', " +
                Math.Round(cost, 2).ToString().Replace(",", ".") + ", " +
                ((int)ArendCheckType.Check).ToString() + ")";
            Database.ExecuteSQLNonQuery(sql);
        }

        /// <summary>
        /// Reads the year cost stored on the operation's period for that year, rounded to 2 places.
        /// It gives 0 when there is no row or the value doesn't parse.
        /// </summary>
        public static double GetExistYearCost(IXDARIA.Core.Database.FbDatabase db, int Year, object operation_id)
        {
            double result = 0;
            object val = db.ExecuteSQLScalar("select yearcost from mp_operation_pay_periods where oid = " + SqlId(operation_id) + " and \"YEAR\" = " + Year);
            if (val != null && val != DBNull.Value)
                double.TryParse(val.ToString(), out result);
            return Math.Round(result, 2);
        }

        /// <summary>
        /// Проверяет, есть ли возможность рассчитываить пеню на период действия пени
        /// </summary>
        /// <returns></returns>
        public string CheckFineAbility()
        {
            // An empty string means fine calculation may go ahead. A failed check appends a line
            // ending in CRLF, and the only check is for missing rows.
            string result = string.Empty;
            if ((int)Database.ExecuteSQLScalar("select count(id) from vw_arend_pays_by_operation where operation_id = " + SqlId(OperationID)) == 0)
            {
                result += " - Для данной операции отсутствуют начисления. Создайте начисления.\r\n";
            }
            return result;
        }

        //  Выбираем все начисления и платежи по закрытые и начисленные на указанную дату
        //  Для этого варианта все проценты выводятся в отдельные записи
        public void CalculateFine(DateTime uptodate)
        {
            // Items are read and sorted first, and fines are computed from the debt at each item's
            // date. Only after that are the old fine rows deleted and the nonzero new ones
            // inserted.
            FineCheckItem[] items = GetCheckList(uptodate);

            items = GetFineForCheckItems(items);

            ClearFineChecksForOperation();

            foreach (var item in items)
            {
                // Items whose debt was not negative keep the Fine of 0 set by the FineCheckItem
                // constructor and are skipped.
                if (item.Fine != 0)
                    InsertFine(item.Date, item.Fine, item.period_id, item.Comment);
            }
        }

        /// <summary>
        /// Получает список всех начислений, отользованных пеней, платежей до указанной даты
        /// </summary>
        /// <param name="date">Заданная дата</param>
        /// <returns>Список с отсортированными значениями начислений и платежей</returns>
        private FineCheckItem[] GetCheckList(DateTime date)
        {
            // Takes rows dated strictly before the cut-off. When there is at least one, a closing
            // item dated on the cut-off is added, so the span from the last row up to that date is
            // charged too. With no rows, no fines result.
            FineCheckItem[] result = new FineCheckItem[0];

            string sql = "select id, pay_date, pay_type, \"SUM\", period_id from vw_arend_pays_by_operation where operation_id = " + SqlId(OperationID) + " and pay_type in (-1,1,2) and pay_date < '" + date.ToShortDateString() + "'";
            using (FbDataReader dr = Database.ExecuteSQL(sql))
            {
                while (dr.Read())
                {
                    FineCheckItem item = new FineCheckItem();
                    item.Date = dr.GetDateTime(1);
                    item.ID = dr.GetInt32(0);
                    if (!dr.IsDBNull(3))
                        item.Sum = dr.GetDouble(3);
                    else
                        item.Sum = 0;
                    item.Type = (ArendCheckType)dr.GetInt32(2);
                    item.period_id = dr.GetValue(4);
                    Array.Resize<FineCheckItem>(ref result, result.Length + 1);
                    result[result.Length - 1] = item;
                }
            }
            if (result.Length != 0)
            {
                FineCheckItem FinalDateItem = new FineCheckItem();
                FinalDateItem.ID = null;
                FinalDateItem.Date = date;
                FinalDateItem.Sum = 0;
                FinalDateItem.Type = ArendCheckType.Pay;
                Array.Resize<FineCheckItem>(ref result, result.Length + 1);
                result[result.Length - 1] = FinalDateItem;
                // The item is already in the array, and because FineCheckItem is a class, this
                // assignment still reaches it.
                FinalDateItem.period_id = GetLastPeriodID(date);
            }

            // Sorts by date ascending, an order that GetFineForCheckItems relies on to pair each
            // item with the one before it.
            Array.Sort<FineCheckItem>(result, CompareFineCheckItemByDate);
            return result;
        }

        //  Возвращает ID периода в последней проведенной операции на запрошенную дату или ранее
        private object GetLastPeriodID(DateTime date)
        {
            // Finds the latest row on or before the date, so the closing item's fine is filed
            // under that row's period.
            string sql = "select first 1 period_id from vw_arend_pays_by_operation where pay_type in (-1,1,2) and operation_id = {0} and pay_date<='{1}' order by pay_date desc";
            return Database.ExecuteSQLScalar(sql, SqlId(OperationID), date.ToShortDateString());
        }

        private bool HasItemsAfterDate(DateTime date)
        {
            // True when the operation has a row of any type dated strictly after the date.
            string sql = "select count(id) from vw_arend_pays_by_operation where operation_id = " + SqlId(OperationID) + " and pay_date > '" + date.ToShortDateString() + "'";
            return (int)Database.ExecuteSQLScalar(sql) > 0;
        }

        /// <summary>
        /// Puts nulls first, then orders by Date ascending, and equal dates compare as 0.
        /// </summary>
        private static int CompareFineCheckItemByDate(FineCheckItem x, FineCheckItem y)
        {
            if (x == null && y == null)
            { return 0; }
            else
            {
                if (x != null && y == null)
                { return 1; }
                else
                {
                    if (x == null && y != null)
                    { return -1; }
                    else
                    {
                        if (x.Date > y.Date)
                            return 1;
                        else if (x.Date < y.Date)
                            return -1;
                        else return 0;
                    }
                }
            }
        }

        /// <summary>
        /// For each item after the first, a negative debt on its date produces a fine for the span
        /// since the previous item, at the percent tied to the previous item. Forward-balance items
        /// never get one. The comment records the inclusive day count and the absolute debt,
        /// formatted as currency in the current culture.
        /// </summary>
        private FineCheckItem[] GetFineForCheckItems(FineCheckItem[] pays)
        {
            for (int i = 1; i < pays.Length; i++)
            {
                double currentDebt = GetDebtOnDate(pays[i].Date);
                if (currentDebt < 0 && pays[i].Type != ArendCheckType.ForwardBalance)
                {
                    pays[i].Fine = GetFine(currentDebt, pays[i - 1].Date, pays[i].Date, pays[i - 1].ID);
                    pays[i].Comment = "Пеня за " + ((pays[i].Date - pays[i - 1].Date).Days + 1).ToString() + " дн., на сумму " + Math.Abs(currentDebt).ToString("C");
                }
            }
            return pays;
        }

        /// <summary>
        /// Debt is negative, so the final -1 makes the fine positive. A debt of -1000 over 10
        /// inclusive days at 0.1 percent gives -1000 × 10 × 0.001 × -1 = 10.
        /// </summary>
        private double GetFine(double debt, DateTime fromDate, DateTime onDate, object id)
        {
            return (debt) * (Math.Abs((onDate - fromDate).Days) + 1) * (GetFinePercentForCheck(id, onDate) / 100) * -1;
        }

        /// <summary>
        /// With a row id, takes the fine of the period that owns that row. With a null id, takes
        /// the latest period of the operation whose year is not after onDate's year. No match gives
        /// 0.
        /// </summary>
        private double GetFinePercentForCheck(object id, DateTime onDate)
        {
            string sql = string.Empty;
            if (id != null)
                sql = "select first 1 p.fine from mp_operation_pay_periods p left join mp_operation_pays pp on (pp.period_id = p.id) where pp.id = " + SqlId(id);
            else
                sql = "select first 1 p.fine from mp_operation_pay_periods p where p.oid = " + SqlId(OperationID) + " and p.\"YEAR\" <=" + onDate.Year.ToString() + " order by p.\"YEAR\" desc";
            double fine = 0;
            object val = Database.ExecuteSQLScalar(sql);
            if (val != null && val != DBNull.Value)
                double.TryParse(val.ToString(), out fine);
            return fine;
        }

        /// <summary>
        /// Asks the database procedure for the operation's debt on the date, and NULL or no row
        /// counts as 0. GetFineForCheckItems treats a negative value as unpaid debt.
        /// </summary>
        public double GetDebtOnDate(DateTime date)
        {
            double result = 0;

            string sql = "select debt from mp_get_arend_debt_on_date('" + date.ToShortDateString() + "', " + SqlId(OperationID) + ")";
            object val = Database.ExecuteSQLScalar(sql);
            if (val == null || val == DBNull.Value)
                val = 0;
            double.TryParse(val.ToString(), out result);
            return result;
        }

        private void ClearFineChecksForOperation()
        {
            // Deletes every fine-type row reachable through the operation's rows in the view,
            // whatever its date, so the recalculated fines replace the earlier ones.
            string sql = "delete from mp_operation_pays where id in (select id from vw_arend_pays_by_operation where operation_id = " + SqlId(OperationID) + ") and pay_type = " + (int)ArendCheckType.Fine;
            Database.ExecuteSQLNonQuery(sql);
        }

        /// <summary>
        /// Reads the fine value for the year from book_fines, and a missing row gives 0.
        /// </summary>
        public double GetFinePercentFromBook(int Year)
        {
            double result = 0;
            double.TryParse((Database.ExecuteSQLScalar("select coalesce(\"VALUE\",0) from book_fines where \"YEAR\" = " + Year.ToString()) != null ? Database.ExecuteSQLScalar("select coalesce(\"VALUE\",0) from book_fines where \"YEAR\" = " + Year.ToString()).ToString() : "0"), out result);
            return result;
        }

        /// <summary>
        /// Stores the fine rounded to 2 places under the given period. The text goes into doc_num
        /// with single quotes doubled so it stays one SQL literal, and a null comment is stored as
        /// an empty string.
        /// </summary>
        private void InsertFine(DateTime date, double fine, object period, string comm)
        {
            string sql = "insert into mp_operation_pays (id, period_id, pay_date, pay_type, \"SUM\", doc_num) values (";
            sql += "gen_id(gen_mp_operation_pays_id, 1), " + SqlId(period) + ", ";
            sql += "'" + date.ToShortDateString() + "', " + ((int)ArendCheckType.Fine).ToString() + ",";
            sql += Math.Round(fine, 2).ToString().Replace(",", ".") + ", '" + (comm ?? string.Empty).Replace("'", "''") + "')";
            Database.ExecuteSQLNonQuery(sql);
        }
    }

    /// <summary>
    /// Holds one dated entry in the fine calculation, either a view row or the closing item. Fine
    /// and Comment are filled by GetFineForCheckItems, and period_id decides where an inserted fine
    /// is filed.
    /// </summary>
    public class FineCheckItem
    {
        /// <summary>
        /// Null only for the closing item. A null ID makes GetFinePercentForCheck fall back to its
        /// year-based lookup.
        /// </summary>
        public object ID;
        public DateTime Date;
        public double Sum;
        public ArendCheckType Type;
        public double Fine;
        public object period_id;
        public string Comment;

        public FineCheckItem()
        {
            Fine = 0;
        }
    }
}
