/*
 * Builds the arrival form 2. Run shows a modal parameter form and hands it CreateReport as the
 * callback. CreateReport picks a template, keeps the pages for the chosen size and fills the Form
 * table from get_rep_form2. It then overlays values from the settings and a fill date, and shows
 * the result as RTF.
 */
using System;
using System.Data;

using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Database;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
  /// <summary>
  /// Отчет по форме № 2
  /// </summary>
  [IXDARIA.Core.Reports.Report("ПХК.Справки.Формы паспортного стола.Адресный листок прибытия (Форма 2)", "Адресный листок прибытия (Форма 2)")]
  public class Адресный_листок_прибытия__Форма_2_ : Report
  {
    private fmPVSParam paramForm;
    private string _filename = string.Empty;

    public override void Run()
    {
      // The form's field and factor selections are read later through GetResult and become the
      // procedure's second and third arguments.
      paramForm = new fmPVSParam(this, CreateReport);
      paramForm.DisableDropOut();
      paramForm.ShowDialog();
    }

    public void CreateReport()
    {
      if (paramForm.rbOne.Checked) _filename = GetReportPath(this.ReportName);
      else _filename = GetReportPath(this.ReportName + "_х2");
      _filename += ".mrt";

      InitReportInstance(_filename);

      // The template needs at least four pages. Removing index 2 twice turns [A,B,C,D] into [A,B],
      // keeping the first pair; the other branch keeps the last pair instead.
      if (paramForm.rbSize10x13.Checked)
      {
        ReportInstance.Pages.RemoveAt(2);
        ReportInstance.Pages.RemoveAt(2);
      }
      else
      {
        ReportInstance.Pages.RemoveAt(0);
        ReportInstance.Pages.RemoveAt(0);
      }

      string sqlRep = "SELECT * FROM get_rep_form2(@PersonID" +
                                                        ", " + paramForm.GetResult().FieldID.ToString() +
                                                        ", " + paramForm.GetResult().FactorID.ToString() +
                                                        ");";

      using (FbDataAdapter da = new FbDataAdapter(sqlRep, Database.Connection))
      {
        da.SelectCommand.Transaction = Database.Transaction;
        da.SelectCommand.Parameters.AddWithValue("@PersonID", Convert.ToString(Parameters["PersonID"]));
        da.Fill(DataSet.Tables["Form"]);

      }

      foreach (DataRow r in DataSet.Tables["Form"].Rows)
      {
        // These columns are overwritten on every row with the same settings values, whatever the
        // procedure returned in them.
        r["FIO2"] = IXDARIA.Data.AppData.Settings.PVS.EmplFIO;
        r["REGORG"] = IXDARIA.Data.AppData.Settings.PVS.Title;

      }

      string fillDate = "«___» _________ _____ г.";
      if(paramForm.dtpFillDate.Value!=null && paramForm.dtpFillDate.Value!=DBNull.Value)
        fillDate = ((DateTime)paramForm.dtpFillDate.Value).ToShortDateString() + " г.";
      // Only the first row carries the date, so the fill needs at least one row or this indexer
      // throws.
      DataSet.Tables["Form"].Rows[0]["FILLDATE"] = fillDate;
      
      ShowReport(ReportExportFormat.Rtf, true);

    }
  }
}
