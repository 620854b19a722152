/*
 * Fills the Form table for form 12B from get_rep_form12 in mode 2 for the person in
 * Parameters["PersonID"]. It then adds office and employee details to every row and shows the
 * result as PDF.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    using System;
    using System.Data;
    using IXDARIA.Core.Reports;
    using IXDARIA.Data;

    [ReportAttribute("ПХК.Справки.Формы паспортного стола.Стат талон (убытие за пределы района; Форма 12В)", "Стат талон (убытие за пределы района; Форма 12В)")]
    public class Стат_талон__убытие_за_пределы_района__Форма_12В_ : Report
    {
        public override void Run()
        {
            this.InitReportInstance();
            // The person id is passed as a string, and the query runs in the report's transaction.
            new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM get_rep_form12(@personId, 2);", this.Database.Connection) { SelectCommand = { Transaction = this.Database.Transaction, Parameters = { new FirebirdSql.Data.FirebirdClient.FbParameter("@personId", Convert.ToString(this.Parameters["PersonID"])) } } }.Fill(this.DataSet.Tables["Form"]);

            foreach (DataRow row in this.DataSet.Tables["Form"].Rows)
            {
                row["REGORG"] = AppData.Settings.PVS.Title;
                row["OTV"] = AppData.Settings.PVS.EmplPost + " " + AppData.Settings.PVS.EmplFIO;
            }

            this.ShowReport(ReportExportFormat.pdf, true);
        }
    }
}
