/*
 * Two registry reports for residential property that both refuse to run until the owner's details
 * are set in the MP settings. BuildingsRegistry asks the municipal question and picks the DATA
 * procedure call by appending "(1)" or "(0)". RegistryOfResidentialPremises asks the same question
 * and then a report date, adds one MASTER row itself and passes the answer and date to
 * MP_REP_REGISTRY_SOCIAL for DETAIL. Each loads HEADER from MP_REP_HEADER, commits and shows an
 * Excel 97 workbook.
 */
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Registry.Buildings", "Реестр жилищного фонда")]
    public class BuildingsRegistry : AbstractReport
    {
        public BuildingsRegistry()
        {
            ReportDescription = "Реестр жилищного фонда муниципальной собственности";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            // The owner check comes before BeginTransaction, so a null or empty owner shows the
            // message and returns with no transaction opened.
            if (string.IsNullOrEmpty(AppData.Settings.MP.Owner))
            {
                MessageBox.Show("Невозможно сформировать отчет, так как не указаны реквизиты правообладателя муниципального имущества.\r\nУкажите реквизиты правообладателя муниципального имущества в меню Сервис - Настройки - Муниципальное имущество.");
                return;
            }
            Database.BeginTransaction();
            DialogResult res = MunicipalReportQuestion.Show(ReportTitle);
            if (res == DialogResult.Cancel) return;
            // Yes gives the call text MP_REP_REGISTRY_BUILDINGS(1); No, or any other answer that
            // is not Cancel, gives MP_REP_REGISTRY_BUILDINGS(0).
            string suffix = res == DialogResult.Yes ? "(1)" : "(0)";
            InitReportInstance();
            Loadh("DATA", "MP_REP_REGISTRY_BUILDINGS" + suffix);
            Loadh("HEADER", "MP_REP_HEADER");
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }

    [Report("IXDARIA.MP.Reports.RegistryOfResidentialPremises", "Реестр жилых помещений в социальном найме")]
    public class RegistryOfResidentialPremises : AbstractReport
    {
        public RegistryOfResidentialPremises()
        {
            ReportDescription = "Реестр жилых помещений в социальном найме";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            if (string.IsNullOrEmpty(AppData.Settings.MP.Owner))
            {
                MessageBox.Show("Невозможно сформировать отчет, так как не указаны реквизиты правообладателя муниципального имущества.\r\nУкажите реквизиты правообладателя муниципального имущества в меню Сервис - Настройки - Муниципальное имущество.");
                return;
            }
            Database.BeginTransaction();

            var result = MunicipalReportQuestion.Show(ReportTitle);
            if (result == DialogResult.Cancel)
                return;

            // If the date is left unset, Run returns just below, before InitReportInstance, so no
            // report is built.
            DateDocument doc = AbstractReport.getOnDate();
            
            if (!doc.DateHasBeenSet)
                return;

            InitReportInstance();
            // MASTER gets a single row added by hand, holding 3 and the caption for residential
            // premises, instead of being loaded from a procedure as RegistryReport does.
            DataSet.Tables["MASTER"].Rows.Add(3, "Жилые помещения");

            // The answer is sent as the text "1" for Yes or "0" otherwise, and the date as the
            // current culture's short date text passed through WrapIn.
            Load("DETAIL", "MP_REP_REGISTRY_SOCIAL",
                (result == DialogResult.Yes) ? "1" : "0",
                doc.DateTime.ToShortDateString().WrapIn("'"));
            Load("HEADER", "MP_REP_HEADER");
            setDateInHeader(doc.DateTime);
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }
}
