/*
 * Registry report of engineering infrastructure objects: Run loads the DATA table from
 * MP_REP_REGISTRY_INFRASTRUCTURE and the HEADER table from MP_REP_HEADER inside one transaction,
 * then shows the result as an Excel 97 workbook.
 */
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Registry.Infrastructure", "Реестр инженерной инфраструктуры")]
    public class Infrastructure : AbstractReport
    {
        public Infrastructure()
        {
            ReportDescription = "Реестр инженерной инфраструктуры муниципальной собственности";
        }

        protected override void Prepare()
        {
        }

        public override void Run()
        {
            // Both loads run inside this one transaction, which is committed before the report is
            // shown.
            Database.BeginTransaction();
            InitReportInstance();
            Loadh("DATA", "MP_REP_REGISTRY_INFRASTRUCTURE");
            Loadh("HEADER", "MP_REP_HEADER");
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }
    }
}
