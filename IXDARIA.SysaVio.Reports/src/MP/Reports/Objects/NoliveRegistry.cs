/*
 * Registry report of non-residential premises: Run first requires the owner's details in the MP
 * settings, then, inside one transaction, loads DATA from MP_REP_REGISTRY_NOLIVE and HEADER from
 * MP_REP_HEADER and shows an Excel 97 workbook.
 */
using System.Windows.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Registry.Nolive", "Реестр нежилых помещений")]
    public class NoliveRegistry : AbstractReport
    {
        public NoliveRegistry()
        {
            ReportDescription = "Реестр нежилых помещений муниципальной собственности";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            // A null or empty owner stops the report with a message before any transaction is
            // opened.
            if(string.IsNullOrEmpty(AppData.Settings.MP.Owner))
            {
                MessageBox.Show("Невозможно сформировать отчет, так как не указаны реквизиты правообладателя муниципального имущества.\r\nУкажите реквизиты правообладателя муниципального имущества в меню Сервис - Настройки - Муниципальное имущество.");
                return;
            }
            Database.BeginTransaction();
            InitReportInstance();
            Loadh("DATA", "MP_REP_REGISTRY_NOLIVE");
            Loadh("HEADER", "MP_REP_HEADER");
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }
}
