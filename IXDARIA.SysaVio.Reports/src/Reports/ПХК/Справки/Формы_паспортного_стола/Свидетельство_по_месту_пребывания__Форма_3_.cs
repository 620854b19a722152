/*
 * Fills the Form table from get_rep_form3 for the person within the current transaction. Every row
 * gets the employee name and office title from the PVS settings, and the form is exported as XLS.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;

using IXDARIA.SysaVio.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Свидетельство по месту пребывания (Форма 3)", "Свидетельство по месту пребывания (Форма 3)")]
    public class Свидетельство_по_месту_пребывания__Форма_3_ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            this.InitReportInstance();

            FbCommand query = new FbCommand(@"SELECT * FROM get_rep_form3(@personId);", this.Database.Connection);
            query.Parameters.AddWithValue("@personId", Convert.ToString(Parameters["PersonID"]));

            FbDataAdapter tbl = new FbDataAdapter(query);

            query.Transaction = Database.Transaction;
            tbl.Fill(DataSet.Tables["Form"]);

            foreach (DataRow dr in DataSet.Tables["Form"].Rows)
            {
                // FIO2 is set from the settings in every row, so any FIO2 value returned by the
                // procedure is replaced.
                dr["FIO2"] = AppData.Settings.PVS.EmplFIO;
                dr["REGORG"] = AppData.Settings.PVS.Title;
            }

            this.ShowReport(ReportExportFormat.XLS);
        }
    }
}
