/*
 * Produces the same livestock and farm count spreadsheet as the form 14 appendix, registered under
 * its own report name with "(2011)" in the title. The user picks a year and quarter. Two stored
 * procedures are read in the shared Database transaction into the "table" and "farms" tables.
 * Single rows for the territory code, the organisation code, the next year and the administration
 * header are then added before the Xls export.
 */
using System;
using System.Linq;
using IXDARIA.Core.Reports;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using IXDARIA.SysaVio.Data;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    [IXDARIA.Core.Reports.Report("ПХК.Отчеты.Приложение к форме №14 (2011)", "Приложение к форме №14 (2011)")]
    public class Приложение_к_форме__14__2011 : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            var dlg = new fmDialogYearQuarter();
            dlg.setNameToQuarter("Выбрать скот за ");
            dlg.ShowDialog();

            // A cancelled dialog ends Run before InitReportInstance, so nothing is queried or
            // exported.
            if (dlg.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                return;

            InitReportInstance();

            var year = dlg.Year.ToString();
            var okato = Parameters["Okato"].ToString();

            var adapter = new FbDataAdapter(
            "SELECT AR.ANIMAL_NAME, AR.COUNT_ANIMAL, AR.OKP, AR.NSTR "
            + "  FROM GET_REP_ANIMAL_REPORT(@okato, @quarter, @date) AR", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@okato", okato);
            // The quarter is passed one lower than chosen; for example, quarter 2 becomes 1.
            adapter.SelectCommand.Parameters.AddWithValue("@quarter", dlg.Quarter - 1);
            // Both procedures get January 1 of the chosen year as a text date; for example, 2011
            // becomes "01.01.2011".
            adapter.SelectCommand.Parameters.AddWithValue("@date", "01.01." + year);
            adapter.Fill(DataSet.Tables["table"]);

            var adapter2 = new FbDataAdapter(
                        "SELECT F.COUNT_FARMS, "
                        + "F.COUNT_SHIFT_FARMS "
                        + "FROM GET_COUNT_FARMS(@okato, @date) F", Database.Connection);
            adapter2.SelectCommand.Transaction = Database.Transaction;
            adapter2.SelectCommand.Parameters.AddWithValue("@okato", okato);
            adapter2.SelectCommand.Parameters.AddWithValue("@date", "01.01." + year);
            adapter2.Fill(DataSet.Tables["farms"]);

            var okatoRow = DataSet.Tables["okato"].Rows.Add();
            okatoRow["okato"] = okato;

            // The okpo lookup only happens when an OrgID is set. A null scalar, meaning no
            // matching row, leaves the okpo column empty.
            if (!String.IsNullOrEmpty(AppData.Settings.Administration.OrgID))
            {
                using (var okpoCommand = new FbCommand("select okpo from orgs_list where org_id = @orgId", Database.Connection, Database.Transaction))
                {
                    okpoCommand.Parameters.AddWithValue("@orgId", AppData.Settings.Administration.OrgID);
                    var reportOkpo = okpoCommand.ExecuteScalar();
                    if (reportOkpo != null)
                        okatoRow["okpo"] = reportOkpo.ToString();
                }
            }


            dlg.Dispose();

            var dateRow = DataSet.Tables["date_table"].Rows.Add();
            // Holds the chosen year plus one; for example, 2011 is stored as 2012.
            dateRow["date"] = dlg.Year + 1;

            var headerRow = DataSet.Tables["Header"].Rows.Add();
            headerRow["Region"] = AppData.Settings.Administration.Title;
            headerRow["AddrFrom"] = AppData.Settings.Administration.Address;
            headerRow["Phone"] = AppData.Settings.Administration.Phone;
            headerRow["Mail"] = AppData.Settings.Administration.EMail;

            ShowReport(ReportExportFormat.Xls, true);
        }
    }
}
