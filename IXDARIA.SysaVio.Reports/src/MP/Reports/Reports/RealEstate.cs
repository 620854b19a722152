/*
 * Builds the real estate list by settlement. The user picks a place in a tree dialog, and
 * MP_REP_REAL_ESTATE fills the Data table. One ReportInfo row then carries the place name, today's
 * date, and the administration's address, mail, phone and title from the application settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Reports.Objects;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
	[ReportAttribute("IXDARIA.MP.RealEstate", "Ведомость недвижимого имущества")]
	public class RealEstate : Report
	{
		public RealEstate()
		{
			ReportDescription = "Ведомость недвижимого имущества по населенным пунктам";
		}

		public override void Run()
		{
			Database.BeginTransaction();

			InitReportInstance();

			WaitForm.Close();
			fmSelectYearTreeView wnd = new fmSelectYearTreeView(Database, true);
			// A negative dialog result means the user cancelled, and the report is not built.
			if (wnd.ShowDialog() < 0)
				return;

			var okato = wnd.OKATO;
			if (okato.ToUpper().Trim() == "NULL")
				okato = Database.ExecuteSQLScalar(@"select address_item_okato from address_item 
			where address_item_parent_id is null 
				and address_item_id <> 9999").ToString();

			WaitForm.Show("Формирование отчета. Подождите...");
			Load("Data", okato);

			DataSet.Tables["ReportInfo"].Clear();
			DataRow newRow = DataSet.Tables["ReportInfo"].NewRow();
			newRow["Town"] = GetTown(okato);
			newRow["Datetime"] = DateTime.Today.ToShortDateString();
			newRow["AddrFrom"] = AppData.Settings.Administration.Address;
			newRow["Mail"] = AppData.Settings.Administration.EMail;
			newRow["Phone"] = AppData.Settings.Administration.Phone;
			newRow["Region"] = AppData.Settings.Administration.Title;

			DataSet.Tables["ReportInfo"].Rows.Add(newRow);

			WaitForm.Show("Формирование отчета. Завершение...");
			Database.Commit();

			ShowReport(ReportExportFormat.Excel, true);
		}

		/// <summary>
		/// Returns "всем объектам" when the code or the lookup result is null, empty or DBNull.
		/// Otherwise it returns the first address item, by id, whose code starts with the given
		/// one, with its type short name in front when there is one.
		/// </summary>
		private object GetTown(object okato)
		{
			if (okato == null || string.Empty.Equals(okato) || DBNull.Value.Equals(okato))
				return "всем объектам";

			// COALESCE keeps the name when the item has no type, because concatenating a null type
			// would make the whole result null in Firebird.
			var result = Database.ExecuteSQLScalar(
				string.Format(@"
      SELECT FIRST 1
        COALESCE(t.ADDRESS_ITEM_TYPE_S_NAME||' ', '')||
        i.ADDRESS_ITEM_NAME
      FROM ADDRESS_ITEM i
      LEFT JOIN ADDRESS_ITEM_TYPE t ON t.ADDRESS_ITEM_TYPE_ID = i.ADDRESS_ITEM_TYPE_ID
      WHERE i.ADDRESS_ITEM_OKATO LIKE '{0}%'
      ORDER BY i.ADDRESS_ITEM_ID", Convert.ToString(okato).Replace("'", "''")));

			if (result == null || string.Empty.Equals(result) || DBNull.Value.Equals(result))
				return "всем объектам";

			return result.ToString();
		}

		protected void Load(string tableName, string okato)
		{
			var reader = Database.ExecuteSQL(string.Format("SELECT * FROM MP_REP_REAL_ESTATE('{0}')", Convert.ToString(okato).Replace("'", "''")));
			DataSet.Tables[tableName].Load(reader); reader.Close(); reader.Dispose();
		}
	}
}
