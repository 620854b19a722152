/*
 * Two treasury registry reports that turn the Yes or No answer from the municipal question into a
 * numeric argument for their procedure call. TreasuryReport_all also asks for a report date,
 * passes it in the call and puts it into the header; TreasuryReport asks for no date. Neither
 * report checks the owner setting before it starts.
 */
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Reports.Treasury_all", "Реестр муниципальной казны (Все объекты)")]
    public class TreasuryReport_all : AbstractReport
    {
        public TreasuryReport_all()
        {
            ReportDescription = "Реестр муниципальной казны (Все объекты)";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            Database.BeginTransaction();

            var result = MunicipalReportQuestion.Show(ReportTitle);
            
            if (result == DialogResult.Cancel)
                return;

            DateDocument doc = AbstractReport.getOnDate();
            
            // If no date is chosen, Run ends here, before the report instance is set up.
            if (!doc.DateHasBeenSet)
                return;
            
            InitReportInstance();

            // 7 - (int)result maps DialogResult.Yes (6) to 1 and DialogResult.No (7) to 0. The
            // date is quoted by hand as the current culture's short date text, so Yes yields
            // MP_REP_TREASURY_ALL(1, '...').
            Loadh(
                "DATA", 
                "MP_REP_TREASURY_ALL("+(7-(int)result).ToString()+", '"+ doc.DateTime.ToShortDateString()+"')"
                );
            Loadh("HEADER", "MP_REP_HEADER");
            setDateInHeader(doc.DateTime);

            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }

    [Report("IXDARIA.MP.Reports.Treasury", "Реестр муниципальной казны")]
    public class TreasuryReport : AbstractReport
    {
        public TreasuryReport()
        {
            ReportDescription = "Реестр муниципальной казны";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            Database.BeginTransaction();

            var result = MunicipalReportQuestion.Show(ReportTitle);
            if (result == DialogResult.Cancel)
                return;

            InitReportInstance();
            
            // Same mapping as above, so Yes gives MP_REP_TREASURY(1) and No gives
            // MP_REP_TREASURY(0); any other result gives 7 minus its enum value.
            Loadh(
                "DATA", 
                "MP_REP_TREASURY(" + (7 - (int)result).ToString() + ")"
                );
            Loadh("HEADER", "MP_REP_HEADER");
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }
}
