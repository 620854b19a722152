/*
 * Builds payment-notice data for lease contracts and the report that prints it. PayAdviceObject
 * reads the payer, the payment and the debt of one contract operation through SQL. It can copy
 * these values into a report row and can also write a registry record. LandsNoticeAll runs inside
 * one database transaction. It takes either one payment chosen in a form, or a list of paid and
 * indebted contracts built from filters, and adds one row to the "Data" table for each. The older
 * PayNoticeObject fills a DataRow with snake_case columns through a fixed sequence of steps that
 * subclasses can extend, and a static factory picks the subclass from the object kind of the
 * operation.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    #region Новое Извещение
    /// <summary>
    /// Holds one notice. The constructor sets only the database, payment id and operation id. Read
    /// then fills the payer and sum fields, and the Payee fields are left for the caller to set
    /// before ConvertToDataRow or InsertInRegistry.
    /// </summary>
    public class PayAdviceObject
    {
        public PayAdviceObject(FbDatabase db, object pay_id, object operation_id)
        {
            Database = db;
            OperationID = operation_id;
            PayID = pay_id;
        }
        public FbDatabase Database { get; set; }
        public object OperationID { get; set; }
        public object PayID { get; set; }
        /// <summary>
        /// Read only by ReadSums, and only when PayID is null. If it is set, it must hold a
        /// DateTime, because the value is unboxed with a direct cast.
        /// </summary>
        public object DateTo { get; set; }

        public string PayeeTitle { get; set; }
        public string PayeeINN { get; set; }
        public string PayeeKPP { get; set; }
        public string PayeeOKTMO { get; set; }
        public string PayeeCheckNumber { get; set; }
        public string PayeeBank { get; set; }
        public string PayeeBIK { get; set; }
        public string PayeeKORCheck { get; set; }
        public string PayeeKBK { get; set; }
        public string PayeeKBKTitle { get; set; }
        public string PayerFIO { get; set; }
        public string PayerAddress { get; set; }
        public string PayerINN { get; set; }
        public string PayerAccount { get; set; }
        public DateTime PayDate { get; set; }
        public double PaySum { get; set; }
        public double PayDebt { get; set; }
        public double PayResultSum { get; set; }
        /// <summary>
        /// ReadSums depends on OperationID and PayID only, so the two calls could run in either
        /// order. Both must run before the row or the registry record is produced.
        /// </summary>
        public void Read()
        {
            ReadPayer();
            ReadSums();
        }
        /// <summary>
        /// Looks first for a natural-person party of the operation (isjur = 0). It returns on the
        /// first match, and only tries the organisation query (isjur = 1) when no person row
        /// exists. If neither query finds a row, the four payer fields keep their previous values.
        /// </summary>
        private void ReadPayer()
        {
            string sql = @"select first 1 (COALESCE(p.surname,'')||' '||COALESCE(p.name,'')||' '||COALESCE(p.patronymic,'')) as fullname, " +
                         @"(select text from get_address_text(pr.address_id,1)) as addr, p.inn, pf.account_number as account " +
                         @"from mp_operation_person op  " +
                         @"left join persons p on (p.id = op.pid) " +
                         @"left join person_registration pr on (pr.person_id = p.id and pr.archived = 0) " +
                         @"left join pkniga_farms pf on (pf.id = p.farm_id) " +
                         @"where coalesce(op.from_face,0) = 0 and op.isjur = 0 and op.oid = " + OperationID.ToString();

            using (FbDataReader d = Database.ExecuteSQL(sql))
                if (d.Read())
                {
                    PayerFIO = d.GetString(0);
                    PayerAddress = d.GetString(1);
                    PayerINN = d.GetString(2);
                    PayerAccount = d.GetString(3);
                    return;
                }
            // The organisation branch selects a literal null as the account, so a found
            // organisation leaves no account value.
            sql = "select first 1 ol.org_name as fullname, (select text from get_address_text(ol.fact_addr,1)) as addr, ol.inn, null as account " +
                  "from mp_operation_person op " +
                  "left join orgs_list ol on (ol.org_id = op.pid) " +
                  "where coalesce(op.from_face,0) = 0 and op.isjur = 1 and op.oid = " + OperationID.ToString();
            using (FbDataReader d = Database.ExecuteSQL(sql))
                if (d.Read())
                {
                    PayerFIO = d.GetString(0);
                    PayerAddress = d.GetString(1);
                    PayerINN = d.GetString(2);
                    PayerAccount = d.GetString(3);
                }

       }
        /// <summary>
        /// Sets PayDate and PaySum and then derives the debt and the total from them. GetDebt must
        /// therefore run before GetResultSum, which adds the two fields.
        /// </summary>
        public void ReadSums()
        {
            // With a PayID whose row is missing, PayDate stays at DateTime's default and PaySum
            // keeps its prior value. The debt is then computed on that date.
            if (PayID != null)
            {
                string sql = @"select pay_date, ""SUM"" from mp_operation_pays where id = " + PayID.ToString();
                using (FbDataReader d = Database.ExecuteSQL(sql))
                    if (d.Read())
                    {
                        PayDate = d.GetDateTime(0);
                        if (!d.IsDBNull(1))
                            PaySum = d.GetDouble(1);
                        else
                            PaySum = 0;
                    }
            }
            else
            {
                // Debtor-only notices have no payment, so the notice date is DateTo or the current
                // moment, and the payment part is zero.
                if(DateTo != null)
                    PayDate = (DateTime)DateTo;
                else 
                    PayDate = DateTime.Now;
                PaySum = 0;
            }

            // Example: payment of 200 and function debt of -1500 gives PayDebt 1500 and
            // PayResultSum 1700.
            PayDebt = GetDebt(PayDate);
            PayResultSum = GetResultSum();
        }
        /// <summary>
        /// Inserts positionally, so the value order must match the column order of doc_pay_notes.
        /// After the generated id and the operation id come the text fields, the dates, the three
        /// sums and a null. Sums use the current culture's currency format ("C") and dates its
        /// short date format, so the stored text depends on the machine culture.
        /// </summary>
        public void InsertInRegistry()
        {
            string sql = @"insert into doc_pay_notes values (gen_id(gen_doc_pay_notes_id,1)," + OperationID.ToString() +
                @",'" + SqlText(PayeeTitle) + "','" + SqlText(PayerFIO) + "','" + SqlText(PayerAddress) + "','" + SqlText(PayerINN) + "','" + SqlText(PayerAccount) + "','" + PayDate.ToShortDateString() +
                @"','" + PaySum.ToString("C") + "',null,'" + PayDebt.ToString("C") + "','" + PayResultSum.ToString("C") + @"','" +
                DateTime.Now.Date.ToShortDateString() + @"')";
            Database.ExecuteSQLNonQuery(sql);
        }
        /// <summary>
        /// Doubles each apostrophe, so O'Brien becomes O''Brien inside a SQL literal. A null input
        /// returns null, which string concatenation turns into an empty value between the quotes.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
        /// <summary>
        /// The row must already have every listed column, or the indexer throws. The same row
        /// instance is returned after filling.
        /// </summary>
        public DataRow ConvertToDataRow(DataRow r)
        {
            r["PayeeTitle"] = this.PayeeTitle;
            r["PayeeINN"] = this.PayeeINN;
            r["PayeeKPP"] = this.PayeeKPP;
            r["PayeeOKTMO"] = this.PayeeOKTMO;
            r["PayeeCheckNumber"] = this.PayeeCheckNumber;
            r["PayeeBank"] = this.PayeeBank;
            r["PayeeBIK"] = this.PayeeBIK;
            r["PayeeKORCheck"] = this.PayeeKORCheck;
            r["PayeeKBK"] = this.PayeeKBK;
            r["PayeeKBKTitle"] = this.PayeeKBKTitle;
            r["PayerFIO"] = this.PayerFIO;
            r["PayerAddress"] = this.PayerAddress;
            r["PayerINN"] = this.PayerINN;
            r["PayerAccount"] = this.PayerAccount;
            r["PayDate"] = this.PayDate;
            r["PaySum"] = this.PaySum;
            r["PayDebt"] = this.PayDebt;
            r["PayResultSum"] = this.PayResultSum;
            return r;
        }
        #region Функции расчета
        /// <summary>
        /// Задолженность договора на дату
        /// </summary>
        public double GetDebt(DateTime date)
        {
            // Starts at zero, so a null or DBNull result, or text that TryParse rejects, yields a
            // debt of 0.
            double d = 0;
            //getting debt
            object o = Database.ExecuteSQLScalar("select debt from mp_get_debt_on_date_by_type('" +
                                                date.ToShortDateString() + "'," + OperationID.ToString() +
                                                "," + GetDebtType() + ")");
            // GetDebtType issues its own query on mp_operation_pays before this debt query runs.
            if (o != null && o != DBNull.Value)
                double.TryParse(o.ToString(), out d);
            // The database reports debt as a negative number, and the sign flip turns it into a
            // positive amount owed. A credit comes out negative.
            d *= -1;
            return d;
        }
        /// <summary>
        /// Итоговая сумма для оплаты, т.е. задолженность плюс сумма оплаты
        /// </summary>
        public double GetResultSum()
        {
            // Reads the stored fields rather than recomputing them, so PayDebt and PaySum must
            // already be set, as ReadSums does.
            return this.PayDebt + this.PaySum;
        }
        /// <summary>
        /// Получение типа задолженности по типу платежа
        /// </summary>
        private int GetDebtType()
        {
            // Maps the stored pay_type to a debt type: -1, 1 and 2 give 1, while 0 and 3 give 0.
            // Any other value, a missing row or a null PayID gives 1.
            if (PayID != null)
            {
                //getting pay type
                object o = Database.ExecuteSQLScalar("select pay_type from mp_operation_pays where id = " + PayID.ToString());
                if (o != null && o != DBNull.Value)
                    switch ((int)o)
                    {
                        case -1:
                            return 1;
                        case 1:
                            return 1;
                        case 2:
                            return 1;
                        case 0:
                            return 0;
                        case 3:
                            return 0;
                    }
            }
            return 1;
        }
        #endregion
    }
    #region Аренда земли
    /// <summary>
    /// Marks the class with a report key and a display title for the reporting core.
    /// </summary>
    [IXDARIA.Core.Reports.Report("МИ.Аренда.Извещение", "Извещение")]
    public class LandsNoticeAll : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// These defaults apply until MultipleAdvice replaces ObjectType and Okato from report
        /// parameters and CheckType from the form choice.
        /// </summary>
        string ObjectType = "7";
        string CheckType = "1";
        string Okato = "";

        public LandsNoticeAll()
        {
            this.ReportDescription = "Создать извещение";
        }

        /// <summary>
        /// Requires the AdviceType parameter. It is compared case-insensitively against SINGLE and
        /// MULTY. Any other value skips both branches and goes on to Commit and shows a report with
        /// no rows added.
        /// </summary>
        public override void Run()
        {
            Database.BeginTransaction();
            InitReportInstance();
            if (Parameters["AdviceType"] == null)
                throw new Exception("Не указан тип отображения извещения: Параметр отчета AdviceType {Single|Multy}!");
            try
            {
                switch (Parameters["AdviceType"].ToString().ToUpper())
                {
                    case "SINGLE":
                        if (!SingleAdvice()) return;
                        break;
                    case "MULTY":
                        if (!MultipleAdvice()) return;
                        break;
                }

                Database.Commit();
                ShowReport(ReportExportFormat.MS_Excel, true);
            }
            finally
            {
                // Runs whether the switch returns early, throws or completes. When a form is
                // cancelled, the early return skips Commit and this rollback undoes the
                // transaction's work.
                Database.Rollback();
            }
        }

        /// <summary>
        /// The form receives the PayID parameter and, once confirmed, supplies the filled PayObject
        /// that is copied into a new "Data" row. A cancelled form returns false so Run stops before
        /// the report.
        /// </summary>
        private bool SingleAdvice()
        {
            fmPayAdviceSingle frm = new fmPayAdviceSingle();
            frm.Database = Database;
            frm.PayID = Parameters["PayID"];
            if (frm.Run())
            {
                DataRow r = DataSet.Tables["Data"].Rows.Add();
                r = frm.PayObject.ConvertToDataRow(r);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parameters are read only after the form is confirmed. CheckType comes from the form's
        /// AdviceType and later filters payments by pay_type.
        /// </summary>
        private bool MultipleAdvice()
        {
            fmPayAdviceMulty frm = new fmPayAdviceMulty();
            frm.Database = this.Database;
            if (frm.Run())
            {
                if (Parameters["ObjectType"] != null)
                    ObjectType = Parameters["ObjectType"].ToString();
                if (Parameters["Okato"] != null)
                    Okato = Parameters["Okato"].ToString();
                CheckType = frm.AdviceType.ToString();
                CreateAdvices(frm);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Optionally recalculates fines first, so their effects exist in the transaction before
        /// any debt is read. It then builds the contract list and reads one PayAdviceObject per
        /// entry into the "Data" table, also inserting a registry record when the form asks for it.
        /// </summary>
        private void CreateAdvices(fmPayAdviceMulty f)
        {
            if (f.FineCalc)
                CalculateFine(f.FineDate);
            //Подготавливает к формированию извещений
            WaitForm.Show("Подготовка к формированию извещений...");
            System.Collections.Generic.List<CheckItem> cl = null;
            // The debtor variant returns the same paid entries plus contracts that are in debt
            // without a matching entry.
            if (!f.cbPrintForDebtors.Checked)
                cl = GetListOfChecksWithoutDebtors(f.DateFrom, f.DateTo,
                                                            Parameters["OKATO"].ToString(),
                                                             ObjectType, CheckType);
            else
                cl = GetListOfChecksWithDebtors(f.DateFrom, f.DateTo,
                                                            Parameters["OKATO"].ToString(),
                                                             ObjectType, CheckType);
            WaitForm.Close();
            //Формируем извещения
            WaitFormProgress.Show("Формирование извещений...", 0, cl.Count);
            // Entries added only for debt carry a null PayId. For them, Read takes the no-payment
            // branch of ReadSums with a zero payment.
            foreach (CheckItem i in cl)
            {
                PayAdviceObject pa = f.GetPayAdviceObject(i.PayId, i.OperationId);
                // Assigned again after GetPayAdviceObject so the list's payment id is the one used
                // by Read.
                pa.PayID = i.PayId;
                pa.Read();
                DataRow r = DataSet.Tables["Data"].Rows.Add();
                r = pa.ConvertToDataRow(r as DataRow);
                if (f.InsertAdvicesInRegistry)
                    pa.InsertInRegistry();
                WaitFormProgress.Increment();
            }
            WaitFormProgress.Close();
        }
        /// <summary>
        /// Selects lease operations of category 3 whose address OKATO starts with the Okato field
        /// and which overlap year d.Year. That means they began in or before that year, or have no
        /// start, and they end after its first January or have no end. It then runs the fine module
        /// on each operation for date d.
        /// </summary>
        private void CalculateFine(DateTime d)
        {
            string sql = @"select                      
                      0 as flag,                      
                      o.id as opid,
                      o.begin_date,
                      '' as comment                      
                     from
                      lands_item li
                      left join address a on (a.address_id = li.address_id)
                      left join address_item ai on (a.address_item_id = ai.address_item_id)
                      left join mp_get_last_operation(li.gid) lo on (1=1)
                      left join mp_operation o on (o.id = lo.id)
                      left join mp_book_operation bo on (bo.id = o.oper_type)
                     where
                      bo.category_id = 3 and ai.address_item_okato like '{0}%' and 
                      (extract (year from o.begin_date)<={1} or o.begin_date is null) and (o.end_date is null or o.end_date > '01.01.{1}')";

            // The cost, square and comment columns are declared before Load, and comment is
            // limited to 255 characters. Load then adds the query's own columns to the same table.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Clear();
            dt.Columns.Add("cost", typeof(double));
            dt.Columns.Add("square", typeof(double));
            dt.Columns.Add("comment", typeof(string)).MaxLength = 255;
            dt.Load(Database.ExecuteSQL(sql, Okato.Replace("'", "''"), d.Year));

            // The query always returns flag 0, so the filter keeps every row and the progress
            // maximum equals the row count.
            IXDARIA.Core.Forms.WaitFormProgress.Show("Перерасчет пени...", 0, dt.Select("flag <> 1").Length);
            foreach (System.Data.DataRow r in dt.Select("flag <> 1"))
            {
                // The module is fetched from SystemManager for every row and bound to this
                // report's database, so it runs inside the open transaction.
                IXDARIA.Core.Kernel.IModule FineCalc = IXDARIA.Core.SystemManager.Instance.GetModule("MP.Operations.Calculations.Arend.FineCalc");
                FineCalc.Database = this.Database;
                FineCalc.Run(r["opid"], d);
                WaitFormProgress.Increment();
            }
            WaitFormProgress.Close();
        }
        /// <summary>
        /// Выбираем те контракты, по которым были платежи и упорядочиваем по документу об оплате
        /// </summary>
        private System.Collections.Generic.List<CheckItem> GetListOfChecksWithoutDebtors(DateTime From, DateTime To, string okato,
                                            string ObjectType, string CheckType)
        {
            // Collects payments with a positive sum whose pay_date lies between From and To
            // inclusive, filtered by object type, pay_type = CheckType and an object OKATO
            // starting with the okato prefix. The query has no ORDER BY, so list order is whatever
            // the database returns.
            System.Collections.Generic.List<CheckItem> l = new System.Collections.Generic.List<CheckItem>();
            string sql = @"select 
                              p.id, pp.oid, g.id
                             from 
                              mp_operation_pays p
                              left join mp_operation_pay_periods pp on (p.period_id = pp.id)
                              left join mp_operation o on (o.id = pp.oid)
                              left join mp_general g on (g.id = o.gid)
                             where
                              g.mp_book_objects_id = {0} and p.pay_type = {1} and coalesce(p.""SUM"",0) > 0 and
                              p.pay_date>='{2}' and p.pay_date <= '{3}' and
                              (select okato from mp_get_object_okato(g.id)) like (select okato from set_okato_like('{4}'))||'%'";
            // ObjectType and CheckType go through int.Parse, so non-numeric parameter text throws
            // FormatException before any query runs.
            using (FbDataReader d = Database.ExecuteSQL(sql, int.Parse(ObjectType), int.Parse(CheckType), From.ToShortDateString(),
                                                To.ToShortDateString(), okato.Replace("'", "''")))
            {
                while (d.Read())
                    l.Add(new CheckItem() { PayId = d.GetValue(0), OperationId = d.GetValue(1), Gid = d.GetValue(2) });
            }
            return l;
        }
        /// <summary>
        /// Adds category 3 operations whose lease debt on date To is below zero. A pair is added
        /// only when the same general id and operation id are not already in the paid list, so a
        /// contract with a payment in the range keeps only its payment entries.
        /// </summary>
        private System.Collections.Generic.List<CheckItem> GetListOfChecksWithDebtors(DateTime From, DateTime To, string okato,
                                            string ObjectType, string CheckType)
        {
            System.Collections.Generic.List<CheckItem> l = GetListOfChecksWithoutDebtors(From, To, okato, ObjectType, CheckType);
            string sql = @"select
  g.id,
  o.id
from
  mp_operation o
  left join mp_book_operation bo on (o.oper_type = bo.id )
  left join mp_general g on (g.id = o.gid)
where
  g.mp_book_objects_id = {0} and
  bo.category_id = 3 and
  (select debt from MP_GET_AREND_DEBT_ON_DATE('{1}', o.id)) < 0 and
  (select okato from mp_get_object_okato(g.id)) like (select okato from set_okato_like('{2}'))||'%'
";
            // Only To is used as the debt date here, and From plays no part in picking debtors.
            using (FbDataReader d = Database.ExecuteSQL(sql, int.Parse(ObjectType), To.ToShortDateString(), okato.Replace("'", "''")))
            {
                while (d.Read())
                    if (!GidHasInList(l, d.GetValue(0), d.GetValue(1)))
                        l.Add(new CheckItem() { Gid = d.GetValue(0), OperationId = d.GetValue(1), PayDate = To });
            }
            return l;
        }
        /// <summary>
        /// PayId is set only for paid entries and PayDate only for debtor entries. Gid and
        /// OperationId are set for both and are used in duplicate checks.
        /// </summary>
        class CheckItem
        {
            public object PayId { get; set; }
            public object OperationId { get; set; }
            public object Gid { get; set; }
            public object PayDate { get; set; }
        }
        /// <summary>
        /// Compares by ToString, so boxed ids of different numeric types with equal values still
        /// match. The scan is linear, which makes the debtor merge quadratic in list size.
        /// </summary>
        private bool GidHasInList(System.Collections.Generic.List<CheckItem> list, object gid, object oid)
        {
            foreach (CheckItem ci in list)
                if (ci.Gid.ToString() == gid.ToString() && ci.OperationId.ToString() == oid.ToString())
                    return true;
            return false;
        }
    }
    #endregion

    #endregion
    #region Старые извещения
    /// <summary>
    /// Fills one notice row with payer and note data, then calls two virtual hooks in GetNoticeRow.
    /// The static factory picks the subclass by the object's mp_book_objects_id.
    /// </summary>
    public class PayNoticeObject
    {
        public FbDatabase Database { get; set; }
        protected object OperationID { get; set; }
        /// <summary>
        /// Holds the row given to GetNoticeRow so the step methods and subclass hooks can write
        /// into it. It is valid only after GetNoticeRow has started.
        /// </summary>
        protected DataRow r { get; set; }
        protected int Year { get; set; }
        public bool CalcFine
        {
            get;
            set;
        }
        public DateTime OnDate { get; set; }
        /// <summary>
        /// CalcFine starts false, so CalculateFine does nothing unless a caller enables it.
        /// </summary>
        public PayNoticeObject(FbDatabase db, object opid, DateTime onDate, int year)
        {
            OperationID = opid;
            Database = db;
            OnDate = onDate;
            Year = year;
            CalcFine = false;
        }
        /// <summary>
        /// The order is payer, note fields, then GetObject and GetObjectCalc. Subclass hooks
        /// therefore see the payer and note columns already filled.
        /// </summary>
        public DataRow GetNoticeRow(DataRow ri)
        {
            r = ri;
            GetPayer();
            GetNote();

            GetObject();
            GetObjectCalc();

            return r;
        }

        /// <summary>
        /// Uses the same person-then-organisation lookup as PayAdviceObject.ReadPayer, but writes
        /// into row columns, with the account stored in note_account.
        /// </summary>
        private void GetPayer()
        {
            string sql = @"select first 1 (COALESCE(p.surname,'')||' '||COALESCE(p.name,'')||' '||COALESCE(p.patronymic,'')) as fullname, " +
                         @"(select text from get_address_text(pr.address_id,1)) as addr, p.inn, pf.account_number as account " +
                         @"from mp_operation_person op  " +
                         @"left join persons p on (p.id = op.pid) " +
                         @"left join person_registration pr on (pr.person_id = p.id and pr.archived = 0) " +
                         @"left join pkniga_farms pf on (pf.id = p.farm_id) " +
                         @"where coalesce(op.from_face,0) = 0 and op.isjur = 0 and op.oid = " + OperationID.ToString();

            using (FbDataReader d = Database.ExecuteSQL(sql))
                if (d.Read())
                {
                    r["payer_fio"] = d.GetString(0);
                    r["payer_address"] = d.GetString(1);
                    r["payer_inn"] = d.GetString(2);
                    r["note_account"] = d.GetString(3);
                    return;
                }
            sql = "select first 1 ol.org_name as fullname, (select text from get_address_text(ol.fact_addr,1)) as addr, ol.inn, null as account " +
                  "from mp_operation_person op " +
                  "left join orgs_list ol on (ol.org_id = op.pid) " +
                  "where coalesce(op.from_face,0) = 0 and op.isjur = 1 and op.oid = " + OperationID.ToString();
            using (FbDataReader d = Database.ExecuteSQL(sql))
                if (d.Read())
                {
                    r["payer_fio"] = d.GetString(0);
                    r["payer_address"] = d.GetString(1);
                    r["payer_inn"] = d.GetString(2);
                    r["note_account"] = d.GetString(3);
                }
        }
        private void GetNote()
        {
            r["note_date"] = OnDate;
            r["operation_id"] = OperationID;
        }

        /// <summary>
        /// Returns the general object id of the operation, or null when the query finds no row.
        /// </summary>
        protected object GetObjectID()
        {
            return Database.ExecuteSQLScalar("select first 1 g.id from mp_operation o left join mp_general g on (g.id = o.gid) where o.id = " + OperationID.ToString());
        }
        /// <summary>
        /// Для особых случаев может пригодиться
        /// </summary>
        protected virtual void GetObject() { }
        /// <summary>
        /// Empty in the base class and called last by GetNoticeRow.
        /// </summary>
        protected virtual void GetObjectCalc() { }
        /// <summary>
        /// Returns PayNoticeObjectBuildings for object kind 3 and PayNoticeObjectLands for kind 7.
        /// It returns null for any other kind or for a missing operation, so callers must check the
        /// result.
        /// </summary>
        public static PayNoticeObject GetPayNoticeObject(FbDatabase Database, object opid, DateTime onDate, int year)
        {
            object o = Database.ExecuteSQLScalar("select first 1 g.mp_book_objects_id from mp_operation o left join mp_general g on (g.id = o.gid) where o.id = " + opid.ToString());
            if (o != null && o != DBNull.Value)
                switch ((int)o)
                {
                    case 3: //здания
                        return new PayNoticeObjectBuildings(Database, opid, onDate, year);
                    case 7: //земельный участок
                        return new PayNoticeObjectLands(Database, opid, onDate, year);
                }
            return null;
        }
        /// <summary>
        /// Runs the fine module for this operation on OnDate through this object's database. It is
        /// a no-op unless CalcFine is true.
        /// </summary>
        protected void CalculateFine()
        {
            if (!CalcFine)
                return;
            IXDARIA.Core.Kernel.IModule FineCalc = IXDARIA.Core.SystemManager.Instance.GetModule("MP.Operations.Calculations.Arend.FineCalc");
            FineCalc.Database = this.Database;
            FineCalc.Run(OperationID, this.OnDate);
        }
        /// <summary>
        /// Платежи за год по договору YYYY
        /// </summary>
        public void GetPaysReport(DataRowCollection items)
        {
            // Lists payments with pay_type -1, 1 or 2 for the operation in period year Year, dated
            // on or before OnDate, oldest first.
            string sql = @"select p.pay_date, p.pay_type, p.""SUM"" from mp_operation_pay_periods pp left join mp_operation_pays p on (p.period_id = pp.id) where p.pay_type in (-1,1,2) and pp.oid = {0} and pp.""YEAR"" = {1} and pay_date<='{2}' order by p.pay_date asc";
            using (FbDataReader d = Database.ExecuteSQL(sql, OperationID, Year, OnDate.ToShortDateString()))
                while (d.Read())
                {
                    // A row is added for every record, but it is filled only when the sum is
                    // present and positive. Other records leave a blank row in the collection.
                    DataRow dr = items.Add();
                    if (!d.IsDBNull(2) && d.GetDouble(2) > 0)
                    {
                        dr["oid"] = OperationID;
                        dr["pay_date"] = d.GetDateTime(0);
                        // A pay_type of -1 goes to pay_sum, while types 1 and 2 go to cost_sum.
                        // Each row thus fills exactly one of the two sum columns.
                        if (d.GetInt32(1) == -1)
                            dr["pay_sum"] = d.GetDouble(2);
                        else
                            dr["cost_sum"] = d.GetDouble(2);
                    }
                }
        }
    }
    #endregion
}
