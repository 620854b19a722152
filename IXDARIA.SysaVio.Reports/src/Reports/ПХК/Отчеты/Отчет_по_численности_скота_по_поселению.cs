/*
 * Produces a livestock count report for a settlement. It refuses address codes whose tail from
 * index 8 is not "000", asks for a year and quarter, and fills the "table" data table from the
 * GET_REP_COUNT_ANIMAL_POS database procedure. It then adds an administration header row and shows
 * a preview.
 */
using System.Data;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    [Report("ПХК.Отчеты.Отчет по численности скота по поселению", "Отчет по численности скота по поселению")]
    public class Отчет_по_численности_скота_по_поселению : Report
    {
        public override void Run()
        {
            // Substring(8) takes everything from index 8 to the end, so only a tail of exactly
            // "000" passes. Any other tail stops the report with a warning.
            if (Parameters["okato"].ToString().Substring(8) != "000")
            {
                MessageBox.Show("Отчет может быть сформирован только на поселение!", ReportTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            var dlg = new fmDialogYearQuarter();
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.Cancel)
                return;

            InitReportInstance();
            var da = new FbDataAdapter("SELECT CA.NAME, CA.A1, CA.A12, CA.A2, CA.A3, CA.A4, CA.A5, CA.A6, CA.A7, CA.A8, CA.A9 FROM GET_REP_COUNT_ANIMAL_POS(@DateFrom, @Okato, @Quarter) CA",
                Database.Connection) { SelectCommand = { Transaction = Database.Transaction } };
            // The start date is January 1 of the chosen year, written as a day.month.year string.
            // The quarter is passed zero-based, so quarter 1 is sent as 0.
            da.SelectCommand.Parameters.AddWithValue("@DateFrom", $"01.01.{dlg.Year}");
            da.SelectCommand.Parameters.AddWithValue("@Okato", Parameters["okato"].ToString());
            da.SelectCommand.Parameters.AddWithValue("@Quarter", dlg.Quarter - 1);
            da.Fill(DataSet.Tables["table"]);
            dlg.Dispose();

            // A single header row is filled from the administration settings: title, address,
            // phone and e-mail.
            var drH = DataSet.Tables["Header"].Rows.Add();
            drH["Region"] = AppData.Settings.Administration.Title;
            drH["AddrFrom"] = AppData.Settings.Administration.Address;
            drH["Phone"] = AppData.Settings.Administration.Phone;
            drH["Mail"] = AppData.Settings.Administration.EMail;

            ShowReport(asPreview: true);
        }
    }
}
