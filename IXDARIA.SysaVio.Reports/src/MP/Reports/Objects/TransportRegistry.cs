/*
 * Registry report of vehicles: Run loads DATA from MP_REP_REGISTRY_TRANSPORT and HEADER from
 * MP_REP_HEADER inside one transaction, then shows an Excel 97 workbook.
 */
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Registry.Transport", "Реестр транспортных средств")]
    public class TransportRegistry : AbstractReport
    {
        public TransportRegistry()
        {
            ReportDescription = "Реестр транспортных средств муниципальной собственности";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            // The transaction covers both loads and is committed before ShowReport runs.
            Database.BeginTransaction();
            InitReportInstance();
            Loadh("DATA", "MP_REP_REGISTRY_TRANSPORT");
            Loadh("HEADER", "MP_REP_HEADER");
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }
}
