/*
 * Fills the Form table from get_rep_form8 for the person within the current transaction. It tidies
 * the two name fields and adds the employee name and office title from the settings, then exports
 * the result as XLS.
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
    [Report(@"ПХК.Справки.Формы паспортного стола.Свидетельство по месту жительства (Форма 8)", "Свидетельство по месту жительства (Форма 8)")]
    public class Свидетельство_по_месту_жительства__Форма_8_ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            this.InitReportInstance();

            FbCommand query = new FbCommand(@"SELECT * FROM get_rep_form8(@personId);", this.Database.Connection);
            query.Parameters.AddWithValue("@personId", Convert.ToString(Parameters["PersonID"]));

            FbDataAdapter tbl = new FbDataAdapter(query);

            query.Transaction = Database.Transaction;
            tbl.Fill(DataSet.Tables["Form"]);

            foreach (DataRow dr in DataSet.Tables["Form"].Rows)
            {
                // Every " ," is removed, so for example "Surname ," becomes "Surname". A null name
                // becomes an empty string through ToString.
                dr["FIO1"] = dr["FIO1"].ToString().Replace(" ,", "");
                dr["FIO2"] = dr["FIO2"].ToString().Replace(" ,", "");
                dr["FFF"] = AppData.Settings.PVS.EmplFIO;
                dr["REGORG"] = AppData.Settings.PVS.Title;
            }

            this.ShowReport(ReportExportFormat.XLS);
        }
    }
}
