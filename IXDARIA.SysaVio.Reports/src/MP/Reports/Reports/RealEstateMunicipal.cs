/*
 * Builds the municipal real estate register. It refuses to run without owner details in the
 * settings, then asks whether to include child objects. It fills Data from
 * MP_REP_REAL_ESTATE_MUNICIPAL and loads HEADER, then exports to Excel inside one transaction.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.MP.Reports.Objects;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    [ReportAttribute("IXDARIA.MP.RealEstateMunicipal", "Реестр недвижимого имущества")]
    public partial class RealEstateMunicipal : AbstractReport
    {
        public RealEstateMunicipal()
        {
            ReportDescription = "Реестр недвижимого имущества муниципальной собственности";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            if (string.IsNullOrEmpty(IXDARIA.Data.AppData.Settings.MP.Owner))
            {
                MessageBox.Show("Невозможно сформировать отчет, так как не указаны реквизиты правообладателя муниципального имущества.\r\n" +
                    "Укажите реквизиты правообладателя муниципального имущества в меню Сервис - Настройки - Муниципальное имущество.");
                return;
            }

            Database.BeginTransaction();

            var result = MunicipalReportQuestion.Show(ReportTitle);
            if (result == DialogResult.Cancel) return;

            InitReportInstance();

            // A missing OKATO parameter becomes the unquoted literal NULL, which the procedure
            // receives as SQL null; other codes are quoted with single quotes doubled.
            string okato = (Parameters["OKATO"] ?? "NULL").ToString();
            if (!"NULL".Equals(okato))
                okato = "'" + okato.Replace("'", "''") + "'";

            Load("Data", okato, result == DialogResult.Yes);

            Loadh("HEADER", "MP_REP_HEADER");

            IXDARIA.Core.Forms.WaitForm.Show("Формирование отчета. Завершение...");

            Database.Commit();

            ShowReport(ReportExportFormat.Excel, true);
        }

        protected void Load(string tableName, string okato, bool withChildren)
        {
            // The command is bound to the report's connection and open transaction, and the child
            // flag is sent as 1 for Yes and 0 for No.
            using (var cmd = new FbCommand(string.Format("SELECT * FROM MP_REP_REAL_ESTATE_MUNICIPAL({0}, {1})", okato, withChildren ? 1 : 0), Database.Connection, Database.Transaction))
            {
                var reader = cmd.ExecuteReader(); DataSet.Tables[tableName].Load(reader); reader.Close();
            }
        }
    }
}
