/*
 * Produces Form 1, the yearly housing stock report. A dialog supplies the year, an optional
 * address item id and an OKATO code. A chain of stored procedures then fills the title, c1 to c5,
 * p6, p6_2 and footer tables, and the result is exported as an Excel 2007 workbook. All loading
 * happens between BeginTransaction and Commit, and the wait form text changes before each section.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
	[ReportAttribute("IXDARIA.MP.InformationOnHousing", "Форма 1 - Жилфонд")]
	public class InformationOnHousing : Report
	{
		public InformationOnHousing()
		{
			ReportDescription = "Сведения о жилищном фонде, предоставляемые за год";
		}

		public override void Run()
		{
			Database.BeginTransaction();
			InitReportInstance();

			WaitForm.Close();

			var wnd = new IXDARIA.SysaVio.MP.Reports.Reports.fmSelectYear(Database);
			var result = wnd.ShowDialog();

			// ShowDialog returns the chosen year, or -1 when the user cancels, and in that case no
			// report is built.
			if (result == -1)
				return;

			// A missing address item id is sent to the procedures as the SQL literal null.
			var aiid = wnd.AIID.HasValue ? wnd.AIID.ToString() : "null";
			var okato = wnd.OKATO;

			wnd.Dispose();

			// Only the exact string NULL stays unquoted, so it reaches the procedures as SQL null;
			// any other code is wrapped in quotes with single quotes doubled.
			if (!"NULL".Equals(okato))
				okato = string.Format("'{0}'", okato == null ? null : okato.Replace("'", "''"));

			GeneratingReportSections(okato, result, aiid);

			Database.Commit();

			ShowReport(ReportExportFormat.Excel2007, true);
		}

		private void GeneratingReportSections(string okato, int year, string aiid)
		{
			// Титульный лист
			WaitForm.Show("Формирование отчета. Титульный лист...");
			DataSet.Tables["title"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_TITLE(" + aiid + ", " + year + ")"));

			// Раздел 1
			WaitForm.Show("Формирование отчета. Подготовка данных для раздела 1...");
			// Section 1 appends rows from three procedures into the same c1 table, in this order.
			this.DataSet.Tables["c1"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C1(" + okato + ", " + year + ")"));
			this.DataSet.Tables["c1"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C1_2(" + okato + ", " + year + ")"));
			this.DataSet.Tables["c1"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C1_3(" + okato + ", " + year + ")"));

			// Раздел 2
			WaitForm.Show("Формирование отчета. Подготовка данных для раздела 2...");
			this.DataSet.Tables["c2"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C2(" + okato + ", " + year + ")"));

			// Раздел 3
			WaitForm.Show("Формирование отчета. Подготовка данных для раздела 3...");
			this.DataSet.Tables["c3"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C3(" + okato + ", " + year + ")"));

			// Раздел 4
			WaitForm.Show("Формирование отчета. Подготовка данных для раздела 4...");
			this.DataSet.Tables["c4"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C4(" + okato + ", " + year + ")"));

			// Раздел 5
			WaitForm.Show("Формирование отчета. Подготовка данных для раздела 5...");
			this.DataSet.Tables["c5"].Load(Database.ExecuteSQL("select * from MP_REP_F1_HOUSING_C5(" + okato + ", " + year + ")"));

			// Раздел 6
			WaitForm.Show("Формирование отчета. Подготовка данных для раздела 6...");
			this.DataSet.Tables["p6"].Load(
				this.Database.ExecuteSQL("select * from MP_REP_INF_ON_HOUSING_P6(" + okato + ", " + year + ")"));
			this.DataSet.Tables["p6_2"].Load(
				this.Database.ExecuteSQL("select * from MP_REP_INF_ON_HOUSING_P6_2(" + okato + ", " + year + ")"));

			// Подвал
			WaitForm.Show("Формирование отчета. Подготовка итога...");
			// The footer row counts buildings with building_id 59 that are not blocked, taken from
			// TEMP_LIVING_BUILDINGS, whose code starts with the value set_okato_like returns for
			// the selected code.
			DataSet.Tables["footer"].Load(
				Database.ExecuteSQL(string.Format(@"
					select
							'75' as row_number,
							'Многоквартирные жилые дома - всего' as title,
							count(b.gid) as cnt, 
							SUM(b.SQUARE)/ 1000.000 as square /* тыс. кв.м. */
							FROM TEMP_LIVING_BUILDINGS b
						where b.okato starts with (select okato from set_okato_like({0})) 
							and b.building_id = 59 and b.blocked_building <> 1", okato)));

			WaitForm.Show("Формирование отчета. Завершение...");
		}
		/// <summary>
		/// Passes the procedure name, code and year to ExecuteSQL with a "{0}({1}, {2})" template,
		/// then loads the reader into the named table and closes it.
		/// </summary>
		protected void Load(string tableName, string procName, string okato,int year)
		{
			var reader = Database.ExecuteSQL("SELECT * FROM {0}({1}, {2})", procName, okato,year);
			DataSet.Tables[tableName].Load(reader); reader.Close(); reader.Dispose();
		}
	}
}
