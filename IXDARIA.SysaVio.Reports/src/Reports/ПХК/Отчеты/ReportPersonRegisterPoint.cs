/*
 * Three report classes each run one report. Each asks for a year and quarter through
 * fmDialogYearQuarter, then calls InitReportInstance. It fills the DataSet table "table" from a
 * Firebird selectable procedure filtered by the "Okato" parameter, adds single rows to auxiliary
 * tables (a period caption, the settlement name or OKATO/OKPO, and a header from the
 * administration settings), and calls ShowReport. Every query runs on this.Database.Connection
 * with this.Database.Transaction set on the command, so all reads share the report instance's
 * transaction. The two Form 14 classes run identical queries and fill identical rows; they differ
 * only in the Report attribute and in the order of the setNameToQuarter and ShowDialog calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
	#region Список по учету скота в населенном пункте
	/// <summary>
	/// Отчет Список по учету скота в населенном пункте
	/// </summary>
	[Report(@"ПХК.Отчеты.Список по учету скота в населенном пункте", "Список по учету скота в населенном пункте")]
	public class Список_по_учету_скота_в_населенном_пункте : Report
	{
		
		/// <summary>
		/// Shows the year/quarter dialog, then a two-option prompt. InitReportInstance runs before
		/// the prompt's answer is checked, so cancelling the prompt returns after initialisation
		/// but before any query.
		/// </summary>
		public override void Run()
		{
			// запрос параметров
			fmDialogYearQuarter fmDYQ = new fmDialogYearQuarter();
			fmDYQ.ShowDialog();
			// Passed as the last argument of GET_REP_LIST_ANIMAL: 1 lists every farm, 0 only farms
			// that have livestock, as the option texts describe.
			int IsAll = 0;
			
			// DialogResult is read after ShowDialog has returned; Cancel leaves before the second
			// prompt and before InitReportInstance.
			if (fmDYQ.DialogResult == DialogResult.Cancel) return;			
			// выбор параметра - все хозяйства или только те, которые имеют скот для отчета
			ActionOperation Parametr = TwoActionSelect.Run("Включить все хозяйства", "Включает в список все хозяйства, вне зависимости от наличия скота", 
			                                               null, "Включить хозяйства со скотом", "Включает в список лишь те хозяйства, в которых имеется скот", null, "Параметры вывода");
			// инициализация от параметров
			this.InitReportInstance();
			// Select1 is the first option ("all farms") and gives 1, Select2 gives 0, and Cancel
			// returns. Any other result keeps the initial 0.
			switch (Parametr)
			{
				case ActionOperation.Select1:
					IsAll = 1;
					break;
				case ActionOperation.Select2:
					IsAll = 0;
					break;
				case ActionOperation.Cancel:
					return;
			}

			// Takes today's day and month in the chosen year (the day is capped at the month's
			// length) and writes it as "dd.MM.yyyy"; 15.03.2024 and year 2023 give "15.03.2023".
			DateTime now = DateTime.Now;
			// Convert.ToInt32 throws FormatException if the dialog's Year is not numeric text.
			int year = Convert.ToInt32(fmDYQ.Year);
			String strDate = new DateTime(year, now.Month, Math.Min(now.Day, DateTime.DaysInMonth(year, now.Month))).ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
			String strOkato = this.Parameters["Okato"].ToString();
			// Arguments in order: OKATO (bound parameter), the date literal built above, the
			// zero-based quarter (quarter 1 becomes 0) and IsAll. The housenum and flatnum output
			// columns get 0 where the sort keys are null, while ORDER BY uses the raw HOUSENUMSORT
			// and FLATNUMSORT columns.
			FbDataAdapter da=new FbDataAdapter("SELECT STR,POS,STREET,NLS,S1,S2,S3,S4,S5,S6,S7,S8,S9,S10,S11,S12,S13,S14,S15,S16,SS1,SS2,SS3,SS4,SS5,SS6,SS7,SS8,SS9,SS10,SS11,SS12," +
			                                   "SS13,SS14,SS15,SS16,SS17,SS18, coalesce(HouseNumSort,0) as housenum, coalesce(FlatNumSort,0) as flatnum "+
			                                   "FROM GET_REP_LIST_ANIMAL (@okato,'"+strDate+"',"+(fmDYQ.Quarter-1)+","+IsAll.ToString()+")ORDER BY POS, STREET, HOUSENUMSORT, FLATNUMSORT", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", strOkato);
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["table"]);
			
			// для даты создания отчета
			DataRow row = this.DataSet.Tables["Date_create"].Rows.Add();
			// Period caption, e.g. quarter 2 of 2023 gives "2 квартал 2023 г.".
			row["Date"] = fmDYQ.Quarter+" квартал "+fmDYQ.Year+" г.";
			
			// для населенного пункта
			FbDataAdapter daNamePos=new FbDataAdapter("SELECT gnp.name_pos FROM GET_NAME_POS(@okato) gnp ", this.Database.Connection);
			daNamePos.SelectCommand.Parameters.AddWithValue("@okato", strOkato);
			daNamePos.SelectCommand.Transaction = this.Database.Transaction;
			daNamePos.Fill(this.DataSet.Tables["Name_pos"]);
			// The dialog is disposed only here, after its Year and Quarter were last read; the
			// early returns above skip this call.
			fmDYQ.Dispose();
			
			// заголовок отчета
			DataRow row1 = this.DataSet.Tables["Header"].Rows.Add();
			// The same four administration fields fill the Header row in every report here.
			row1["Region"] = AppData.Settings.Administration.Title;
			row1["AddrFrom"] = AppData.Settings.Administration.Address;
			row1["Phone"] = AppData.Settings.Administration.Phone;
			row1["Mail"] = AppData.Settings.Administration.EMail;
			
			// вывод отчета 
			this.ShowReport();
		}
	}
	#endregion
	
	#region Форма №14 (2011)
	/// <summary>
	/// Отчет Форма №14
	/// </summary>
	[Report(@"ПХК.Отчеты.Форма №14 (2011)", "Форма №14 (2011)")]
	public class Форма__14__2011 : Report
	{
		
		public override void Run()
		{
			// запрос параметров
			fmDialogYearQuarter fmDYQ = new fmDialogYearQuarter();
			fmDYQ.ShowDialog();
			fmDYQ.setNameToQuarter("Выбрать скот за ");
			
			if (fmDYQ.DialogResult == DialogResult.Cancel) return;	
			// инициализация от параметров
			this.InitReportInstance();
			
			// Always 1 January of the chosen year; the quarter is passed separately as an index
			// from 0 to 3.
			String strDate = "01.01." + fmDYQ.Year;
			String strOkato = this.Parameters["Okato"].ToString();
			// Argument order differs from the livestock list: OKATO, quarter index, then date.
			FbDataAdapter da=new FbDataAdapter("SELECT * FROM GET_REP_ANIMAL_CULTURES_REPORT (@okato,"+ (fmDYQ.Quarter-1) +",'"+strDate+"') ACR", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", strOkato);
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["table"]);
			
			// для окпо и окато
			DataRow rowOkatoOkpo = this.DataSet.Tables["okato"].Rows.Add();
			rowOkatoOkpo["okato"] = strOkato;
			
			if (!String.IsNullOrEmpty(AppData.Settings.Administration.OrgID))
			{
				using (FbCommand cmdOkpo = new FbCommand("select okpo from orgs_list where org_id = @orgId", this.Database.Connection, this.Database.Transaction))
				{
					cmdOkpo.Parameters.AddWithValue("@orgId", AppData.Settings.Administration.OrgID);
					// ExecuteScalar gives null when no row matches. A NULL okpo comes back as
					// DBNull and is written as an empty string.
					object resultQ = cmdOkpo.ExecuteScalar();
					if (resultQ != null) 
					{
						rowOkatoOkpo["okpo"] = resultQ.ToString();
					}
				}
			}

			// для даты в таблице
			DataRow row = this.DataSet.Tables["date_table"].Rows.Add();
			// Picks the caption by Quarter-1: quarter 3 of 2023 gives "на 1 июля 2023". A quarter
			// outside 1..4 throws IndexOutOfRangeException.
			row["date"] = (new String [4] {"на 1 января " + fmDYQ.Year, "на 1 апреля " + fmDYQ.Year,"на 1 июля " + fmDYQ.Year, "на 1 октября " + fmDYQ.Year})[fmDYQ.Quarter - 1];
			fmDYQ.Dispose();
			
			// заголовок отчета
			DataRow row1 = this.DataSet.Tables["Header"].Rows.Add();
			row1["Region"] = AppData.Settings.Administration.Title;
			row1["AddrFrom"] = AppData.Settings.Administration.Address;
			row1["Phone"] = AppData.Settings.Administration.Phone;
			row1["Mail"] = AppData.Settings.Administration.EMail;
			
			// вывод отчета
			this.ShowReport();
		}
	}
	#endregion
	
	#region Форма №14 i2.01.16
	/// <summary>
	/// Отчет Форма №14
	/// </summary>
	[Report(@"ПХК.Отчеты.Форма №14", "Форма №14")]
	public class Форма__14 : Report
	{
		
		public override void Run()
		{
			// запрос параметров
			fmDialogYearQuarter fmDYQ = new fmDialogYearQuarter();
			// Sets the quarter caption before ShowDialog, so it is in place while the dialog is
			// open; the rest of Run matches the 2011 form.
			fmDYQ.setNameToQuarter("Выбрать скот за ");
			fmDYQ.ShowDialog();			
			
			if (fmDYQ.DialogResult == DialogResult.Cancel) return;	
			// инициализация от параметров
			this.InitReportInstance();
			
			String strDate = "01.01." + fmDYQ.Year;
			String strOkato = this.Parameters["Okato"].ToString();
			FbDataAdapter da=new FbDataAdapter("SELECT * FROM GET_REP_ANIMAL_CULTURES_REPORT (@okato,"+ (fmDYQ.Quarter-1) +",'"+strDate+"') ACR", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", strOkato);
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["table"]);
			
			// для окпо и окато
			DataRow rowOkatoOkpo = this.DataSet.Tables["okato"].Rows.Add();
			rowOkatoOkpo["okato"] = strOkato;
			
			if (!String.IsNullOrEmpty(AppData.Settings.Administration.OrgID))
			{
				using (FbCommand cmdOkpo = new FbCommand("select okpo from orgs_list where org_id = @orgId", this.Database.Connection, this.Database.Transaction))
				{
					cmdOkpo.Parameters.AddWithValue("@orgId", AppData.Settings.Administration.OrgID);
					object resultQ = cmdOkpo.ExecuteScalar();
					if (resultQ != null) 
					{
						rowOkatoOkpo["okpo"] = resultQ.ToString();
					}
				}
			}

			// для даты в таблице
			DataRow row = this.DataSet.Tables["date_table"].Rows.Add();
			row["date"] = (new String [4] {"на 1 января " + fmDYQ.Year, "на 1 апреля " + fmDYQ.Year,"на 1 июля " + fmDYQ.Year, "на 1 октября " + fmDYQ.Year})[fmDYQ.Quarter - 1];
			fmDYQ.Dispose();
			
			// заголовок отчета
			DataRow row1 = this.DataSet.Tables["Header"].Rows.Add();
			row1["Region"] = AppData.Settings.Administration.Title;
			row1["AddrFrom"] = AppData.Settings.Administration.Address;
			row1["Phone"] = AppData.Settings.Administration.Phone;
			row1["Mail"] = AppData.Settings.Administration.EMail;

			// вывод отчета
			this.ShowReport();
		}
	}
	#endregion
}
