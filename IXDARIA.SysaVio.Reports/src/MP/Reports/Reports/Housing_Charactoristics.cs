/*
 * Builds the housing stock characteristics report for one settlement. It checks the OKATO
 * parameter, loads rows from GET_REP_HOUSING_CHARACTERISTIC into the Data table, and adds one
 * ReportInfo row with the settlement name and today's date before exporting to Excel. All queries
 * run inside one transaction, which Run opens at the start and commits just before the report is
 * shown. String values are put into SQL literals with each single quote doubled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    [ReportAttribute("IXDARIA.MP.Характеристика жилищного фонда", "Характеристика жилищного фонда")]
    public class Харктеристика_жилищного_фонда : Report
    {
        public Харктеристика_жилищного_фонда()
        {
            ReportDescription = "Характеристика жилищного фонда";
        }

        public override void Run()
        {

            Database.BeginTransaction();

            InitReportInstance();

            WaitForm.Close();

            fmSelectYearTreeView wnd = new fmSelectYearTreeView(Database, true);

            var okato = (Parameters["OKATO"]).ToString();

            // Codes shorter than 11 characters are refused with a warning, as are codes whose
            // characters from index 8 on are "000" (for example 12345678000), and no report is
            // built.
            if (okato.Length < 11)
            {
                MessageBox.Show("Отчет может быть сформирован только на населенный пункт!", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (okato.Substring(8) == "000")
            {
                MessageBox.Show("Отчет может быть сформирован только на населенный пункт!", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (okato.ToUpper().Trim() == "NULL")
                okato = Database.ExecuteSQLScalar(@"select address_item_okato from address_item
			where address_item_parent_id is null and address_item_id <> 9999").ToString();

            WaitForm.Show("Формирование отчета. Подождите...");
            
            // The report date is always December 31 of the year read from the selection window.
            this.Load("Data", okato, new DateTime(wnd.Year, 12, 31));

            DataSet.Tables["ReportInfo"].Clear();
            var newRow = DataSet.Tables["ReportInfo"].NewRow();
            newRow["Town"] = GetTown(okato);
            newRow["Datetime"] = DateTime.Today.ToShortDateString();
            DataSet.Tables["ReportInfo"].Rows.Add(newRow);

            WaitForm.Show("Формирование отчета. Завершение...");
            
            Database.Commit();
            
            ShowReport(ReportExportFormat.Excel, true);
        }

        /// <summary>
        /// Returns the settlement name with its type short name before it (location 0), after it
        /// (location 1) or left out, and skips items flagged as streets.
        /// </summary>
        private object GetTown(String okato)
        {
            String template = @"select
      case t.address_item_type_location
        when 0 then t.address_item_type_s_name||' '||i.address_item_name
        when 1 then i.address_item_name||' '||t.address_item_type_s_name
        else i.address_item_name
      end
    from
      address_item i left join address_item_type t on (i.address_item_type_id = t.address_item_type_id)
    where
      i.address_item_okato = '{0}' and i.address_item_street_flag <> 1";
            return Database.ExecuteSQLScalar(String.Format(template, Convert.ToString(okato).Replace("'", "''")));
        }
        protected void Load(string tableName, string okato, DateTime date)
        {
            // The procedure receives four quoted strings: the code, the date as a short date
            // string, and the ADDRESSITEMID and IsStreet parameters.
            var reader = Database.ExecuteSQL(String.Format(@"SELECT * FROM GET_REP_HOUSING_CHARACTERISTIC('{0}','{1}','{2}','{3}') order by sorting", Convert.ToString(okato).Replace("'", "''"), date.ToShortDateString(), Convert.ToString(Parameters["ADDRESSITEMID"]).Replace("'", "''"), Convert.ToString(Parameters["IsStreet"]).Replace("'", "''")));
            DataSet.Tables[tableName].Load(reader); reader.Close(); reader.Dispose();
        }
    }
}
