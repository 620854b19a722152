/*
 * Prints an extract from the municipal property register for one object. Run passes CreateReport
 * as a callback to the injected fmFamilyList. CreateReport opens a transaction and loads four
 * stored-procedure results, keyed by GID, into named DataSet tables. It then lets the form fill
 * the header and responsible tables. The report is shown only when the general data marks the
 * object as municipal.
 */
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Reports.ПХК.Справки;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    [Report("IXDARIA.MP.Reports.Extracts.Transports", "Выписка из реестра муниципального имущества")]
    public class Transports : Report
    { 
        private readonly fmFamilyList _munStatement;
        protected string gid;

        public Transports(fmFamilyList munStatement)
        {
            _munStatement = munStatement; 
        }

        /// <summary>
        /// This constructor sets only the description, so _munStatement stays null and Run cannot
        /// use it.
        /// </summary>
        public Transports()
        {
            ReportDescription = "Распечатать выписку из реестра муниципального имущества";

        }

        public override void Run()
        { 
            // Both int? arguments are passed as null.
            _munStatement.DisableHeaderSwitch().Run(this, default(int?), default(int?), CreateReport);
        }

        public void CreateReport()
        {
            // The transaction is opened first because Load runs its commands on
            // Database.Transaction.
            Database.BeginTransaction();
            InitReportInstance();

            WaitForm.Show("Формирование отчета. Подождите...");

            gid = Parameters["GID"].ToString();
            Load("MP_GENERAL", "MP_REP_SHARED_DATA", gid);
            Load("MP_OWNER", "GET_MP_ADM_OWNERS", gid);
            Load("MP_RIGHTER", "GET_MP_LAW", gid);
            Load("MP_TRANSPORTS", "MP_REP_TRANSPORT_DATA", gid);
            _munStatement.CreateReportHeader(DataSet.Tables["Header"], this);
            _munStatement.CreateReportResonsible(DataSet.Tables["Responsible"]);
            WaitForm.Show("Формирование отчета. Завершение...");

            WaitForm.Close();


            // Only the first MP_GENERAL row is checked, and its MUNICIPAL value must read exactly
            // "1". Otherwise a message lists the required steps and no report is shown.
            if (DataSet.Tables["MP_GENERAL"].Rows[0]["MUNICIPAL"].ToString() != "1")
            {
                MessageBox.Show(@"Невозможно выдать выписку на данный объект, так как он не отвечает следующим условиям:
 - Объект не является муниципальным имуществом.
 Для того, чтобы объект считался муниципальным нужно:
 1) Отметить галочкой пункт <Объект муниципального имущества> в карточке объекта.
 2) Предварительно произвести операцию <Включение в реестр> во вкладке операции.
 3) Применить изменения.", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Commit is reached only after the municipal check passes.
            Database.Commit();

            ShowReport(ReportExportFormat.Interactive, true);
        }

        protected void Load(string tableName, string procName, string gid)
        {
            // gid is parsed as an int, and a null gid becomes -1. For example, gid "15" with
            // GET_MP_LAW gives "select * from GET_MP_LAW(15)".
            using (var command = new FbCommand(string.Format("select * from {0}({1})", procName, int.Parse(gid ?? "-1")), Database.Connection, Database.Transaction))
            {
                var reader = command.ExecuteReader();
                // The rows are loaded into the DataSet table with the given name.
                DataSet.Tables[tableName].Load(reader);
                reader.Close();
            }
        } 


    }
}
