/*
 * Builds the land tax statement for either individuals or companies as of a chosen date, and shows
 * it in Excel. A selector dialog supplies the date and the choice. A WHERE clause is put together
 * from the choice, plus a farm filter for the PHKAdmin login type, and appended after
 * GET_LIST_BY_LANDTAX_ALT. The header column caption follows the same choice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Ведомость по налогам на земельные участки", "Ведомость по налогам на земельные участки")]
    public class Ведомость_по_налогам_на_земельные_участки : Report
    {
        public override void Run()
        {
            fmDialogPhisJurSelector fm = new fmDialogPhisJurSelector();
            if (fm.ShowDialog() != DialogResult.OK) return;
            // An empty date defaults to now, so the cast to DateTime further down gets a value.
            if(fm.dtpDate.Value == null)
                fm.dtpDate.Value = DateTime.Now;
            string notArPpz = "";
            if (AppData.Service.AuthType == AuthTypes.PHKAdmin)
            {
                MessageBox.Show("Формирование отчета выполняет из модуля Похозяйственная книга. В отчет войдут только те данные о земельных участках, у которых имеется привзяка к хозяйствам.", "Формирование отчета", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // This filter is appended just below to the individual or company choice, so it
                // reaches the query.
                notArPpz = " and farmid is not null";
            }
            // The clause always starts with WHERE, and the farm filter can only follow it. For
            // example, with individuals chosen under PHKAdmin, the text becomes " where isphis = 1
            // and farmid is not null". Under other login types it is just " where isphis = 1".
            if(fm.rbPhis.Checked)
                notArPpz = " where isphis = 1" + notArPpz;
            else notArPpz = " where isjur = 1" + notArPpz;
            InitReportInstance();
            // The filter text is concatenated after the procedure call, while the code and date go
            // in as parameters.
            var adapter = new FbDataAdapter("SELECT * FROM GET_LIST_BY_LANDTAX_ALT (@okato, @onDate) " + notArPpz, Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Parameters["Okato"].ToString());
            // The date is formatted as a short date in the current culture.
            adapter.SelectCommand.Parameters.AddWithValue("@onDate", ((DateTime)fm.dtpDate.Value).ToShortDateString());
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();
            // The name column caption matches the individual or company filter used for the data.
            if(fm.rbPhis.Checked)
                header["ColumnHeader"] = "ФИО правообладателей";
            else header["ColumnHeader"] = "Наименование организации";
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            header["Year"] = ((DateTime)fm.dtpDate.Value).Year.ToString();
            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
