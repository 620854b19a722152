/*
 * Builds the land lease statement for the selected code as of a user-chosen date, and shows it in
 * Excel. After the date dialog, it fills "table" from GET_LIST_BY_LEASE_ON_LAND_AREA and adds one
 * Header row with the administration details, the year and the date. No settlement check is made
 * here.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Ведомость по арендной плате на земельные участки", "Ведомость по арендной плате на земельные участки")]
    public class Ведомость_по_арендной_плате_на_земельные_участки : Report
    {
        public override void Run()
        {
            // Cancelling the date dialog ends the run with nothing built.
            if (!DialogDate.Run()) return;
            InitReportInstance();
            
            var adapter = new FbDataAdapter("SELECT * FROM GET_LIST_BY_LEASE_ON_LAND_AREA (@okato, @onDate) ", Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Parameters["Okato"].ToString());
            // The date is sent as a culture-formatted short date string.
            adapter.SelectCommand.Parameters.AddWithValue("@onDate", DialogDate.Value.ToShortDateString());
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            // Year and OnDate both come from the same dialog value.
            header["Year"] = DialogDate.Value.Year.ToString();
            header["OnDate"] = DialogDate.Value.ToShortDateString();
            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
