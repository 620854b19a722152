/*
 * Fills the Form table from get_rep_form9 and the Documents table from get_rep_form9_documents for
 * the given person, then exports the card as XLS. Before printing, the numeric arrival month in
 * the first Form row is replaced by its lowercase genitive month name.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    [Report(@"ПХК.Справки.Формы паспортного стола.Карточка регистрации (Форма 9)", "Карточка регистрации (Форма 9)")]
    public class Карточка_регистрации__Форма_9_ : IXDARIA.Core.Reports.Report
    {
        public override void Run()
        {
            this.InitReportInstance();

            DataSet.Tables["Form"].Load(this.Database.ExecuteSQL(@"select * from get_rep_form9({0})", Parameters["PersonID"]));
            DataSet.Tables["Documents"].Load(this.Database.ExecuteSQL(@"select * from get_rep_form9_documents({0})", Parameters["PersonID"]));
            // Only the first Form row is changed. The check skips an empty result and a missing
            // month.
            if (DataSet.Tables["Form"].Rows.Count > 0 && 
                DataSet.Tables["Form"].Rows[0]["arrivaldate_month"] != null &&
                DataSet.Tables["Form"].Rows[0]["arrivaldate_month"] != DBNull.Value)
            {
                int month = 0;
                // A value that does not parse as an integer is left unchanged. A parsed 12 reads
                // element 11 of MonthsGenitive.
                if (int.TryParse(DataSet.Tables["Form"].Rows[0]["arrivaldate_month"]?.ToString(), out month))
                {
                    DataSet.Tables["Form"].Rows[0]["arrivaldate_month"] = Constants.MonthsGenitive[month - 1].ToLower();
                }
            }

            this.ShowReport(ReportExportFormat.XLS);
        }
    }
}
