/*
 * Asks the user for a year and quarter, then fills the report's Data table from the REP_VSHP_DATA
 * database function for that period and shows the result as an Excel 97 export. Cancelling the
 * dialog ends the run before any report instance exists.
 */
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ПХК {
    /// <summary>
    /// Класс отчета Сведения для ВСХП
    /// </summary>
    [IXDARIA.Core.Reports.Report("ПХК.Отчеты.Сведения для ВСХП 2016", "Сведения для ВСХП 2016 (Microsoft Excel)")]
    public class VSHPExport : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Устанавливает процедру выполнения отчета
        /// </summary>
        public override  void Run()
        {
            fmDialogYearQuarter fm = new fmDialogYearQuarter();

            // Any result other than OK, including closing the window, stops the run here.
            if (fm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            InitReportInstance();

            WaitForm.Show("Выбор сведений из базы данных...");

            // The year and quarter chosen in the dialog are the only arguments the query receives.
            DataSet.Tables["Data"].Load(Database.ExecuteSQL("select * from REP_VSHP_DATA({0}, {1})", fm.Year, fm.Quarter));

            WaitForm.Close();

            ShowReport(ReportExportFormat.Excel97, true);
        }
    }
}
