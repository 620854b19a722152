/*
 * Builds the departure form 7 in the same way as form 2. The parameter form is prepared with
 * DisableComing instead. Its on-request checkbox is passed to get_rep_form7 as a fourth argument
 * of 1 or 0. When that box is checked, the organisation column keeps whatever value the procedure
 * returned.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
  /// <summary>
  /// Отчет по форме № 7
  /// </summary>
  [Report("ПХК.Справки.Формы паспортного стола.Адресный листок убытия (Форма 7)", "Адресный листок убытия (Форма 7)")]
  public class Адресный_листок_убытия__Форма_7_ : Report
  {
    private fmPVSParam paramForm;
    private string _filename = string.Empty;


    public override void Run()
    {
      // CreateReport is wrapped in a RunReportHandler delegate so the parameter form can call it
      // once the user confirms.
      paramForm = new fmPVSParam(this, new IXDARIA.Core.Reports.RunReportHandler(CreateReport));
      paramForm.DisableComing();
      paramForm.ShowDialog();
    }

    private void CreateReport()
    {
      // The two-copy layout uses a separate template whose name carries a suffix before the .mrt
      // extension is added.
      if (paramForm.rbOne.Checked) _filename = GetReportPath(this.ReportName);
      else _filename = GetReportPath(this.ReportName + "_х2");
      _filename += ".mrt";

      InitReportInstance(_filename);

      if (paramForm.rbSize10x13.Checked)
      {
        // Two removals at the same index drop the third and fourth pages, because the list shifts
        // left after the first removal.
        ReportInstance.Pages.RemoveAt(2);
        ReportInstance.Pages.RemoveAt(2);
      }
      else
      {
        ReportInstance.Pages.RemoveAt(0);
        ReportInstance.Pages.RemoveAt(0);
      }

      // The flag is written into the SQL text as a literal digit, so the procedure receives it as
      // its last argument.
      string check = paramForm.cbOnRequest.Checked ? "1" : "0";

      //Передаем дополнительные параметры в процедуру для формирования отчета
      string sqlRep = "SELECT * FROM get_rep_form7(@PersonID" +
                                                    ", " + paramForm.GetResult().FieldID.ToString() +
                                                    ", " + paramForm.GetResult().FactorID.ToString() +
                                                    ", " + check + ");";

      using (FbDataAdapter da = new FbDataAdapter(sqlRep, Database.Connection))
      {
        da.SelectCommand.Transaction = Database.Transaction;
        da.SelectCommand.Parameters.AddWithValue("@PersonID", Convert.ToString(Parameters["PersonID"]));
        da.Fill(DataSet.Tables["Form"]);
      }

      foreach (DataRow r in DataSet.Tables["Form"].Rows)
      {
        // The employee name is set on every row whether or not on-request mode is chosen.
        r["FIO2"] = IXDARIA.Data.AppData.Settings.PVS.EmplFIO;
        //Если отчет "На запрос", обрабатывается по другому
        if (!paramForm.cbOnRequest.Checked) r["REGORG"] = IXDARIA.Data.AppData.Settings.PVS.Title;
      }

      // With no date chosen, a blank placeholder is printed for the fill date.
      string fillDate = "«___» _________ _____ г.";
      if (paramForm.dtpFillDate.Value != null && paramForm.dtpFillDate.Value != DBNull.Value)
        fillDate = ((DateTime)paramForm.dtpFillDate.Value).ToShortDateString() + " г.";
      // Only row zero gets FILLDATE, so an empty result set makes this indexer throw.
      DataSet.Tables["Form"].Rows[0]["FILLDATE"] = fillDate;

      ShowReport(ReportExportFormat.Rtf, true);
    }
  }
}
