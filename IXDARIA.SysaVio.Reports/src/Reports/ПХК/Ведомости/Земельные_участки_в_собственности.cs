/*
 * Builds the statement of land plots in ownership for one settlement as of a chosen date, and
 * shows it in Excel. It rejects codes ending in "000", asks for the date, fills "table" from
 * GET_REP_LANDS_IN_OWN, and adds one Header row with the administration details and the year.
 */
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Земельные участки в собственности", "Земельные участки в собственности")]
    public class Земельные_участки_в_собственности : Report
    {
        public override void Run()
        {
            // This needs a code of at least eight characters. An 11-character code ending in "000"
            // stops the run before the date dialog opens.
            if (Parameters["Okato"].ToString().Substring(8) == "000")
            {
                MessageBox.Show("Отчет выдается только на населенный пункт! Выберите населенный пункт в дереве поселений!");
                return;
            }

            // If the date dialog is cancelled, the report instance is never set up.
            if (!DialogDate.Run()) return;
            InitReportInstance();
            var adapter = new FbDataAdapter(
                @"SELECT * 
                FROM GET_REP_LANDS_IN_OWN(@okato, @onDate)", Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Parameters["Okato"].ToString());
            // The date is sent in the current culture's short date format.
            adapter.SelectCommand.Parameters.AddWithValue("@onDate", DialogDate.Value.ToShortDateString());
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            // Only the year of the chosen date appears in the header.
            header["Year"] = DialogDate.Value.Year.ToString();
            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
