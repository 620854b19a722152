/*
 * Report classes for household registry documents. Each Run calls InitReportInstance, fills one
 * named DataSet table from a Firebird procedure, adds one Header row from
 * AppData.Settings.Administration and calls ShowReport. The okato parameter is passed to
 * set_okato_like, and its single result becomes the first argument of the report procedure. The
 * two alphabetical-book classes and the suburban list first show fmExclusionOfClosedFarmsOnDate:
 * Yes stores a closing date that becomes an extra procedure argument and the header date, No
 * clears it, and Cancel aborts before initialisation. The alphabetical books call
 * get_rep_alfavitbook with mode 0, the suburban list with mode 3.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Reports.ПХК.Справки;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты.Документы_похозяйственного_учета
{
	/// <summary>
	/// Отчет Алфавитная книга хозяйств (по алфавиту)
	/// </summary>
	[Report(@"ПХК.Отчеты.Документы похозяйственного учета.Алфавитная книга хозяйств (по алфавиту)", "Алфавитная книга хозяйств (по алфавиту)")]
	public class Алфавитная_книга_хозяйств__по_алфавиту_ : Report
	{
		public fmFamilyList aboutComp;

		/// <summary>
		/// Null means no closing date is applied; only RequestExclusionOfClosedFarmsOnDate changes
		/// it after construction.
		/// </summary>
		private DateTime? closingFarmsOnDate = null;
		public Алфавитная_книга_хозяйств__по_алфавиту_()
		{
			closingFarmsOnDate = null;
		}

		/// <summary>
		/// Yields either nothing or ",'&lt;date&gt;'", where the date is formatted by
		/// StringUtils.DateToString. Appended right after the mode literal, it makes the procedure
		/// call take two or three arguments: "…, 0);" or "…, 0,'&lt;date&gt;');".
		/// </summary>
		private string closingFarmsOnDateToSQL
		{
			get
			{
				if (!closingFarmsOnDate.HasValue)
					return string.Empty;
				return string.Format(",'{0}'", StringUtils.DateToString(closingFarmsOnDate.Value));
			}
		}

		/// <summary>
		/// The prompt comes first; on Cancel nothing is initialised or queried.
		/// </summary>
		public override void Run()
		{
			if (RequestExclusionOfClosedFarmsOnDate() == DialogResult.Cancel) return;

			this.InitReportInstance();
		

			FbDataAdapter da=new FbDataAdapter(string.Format(
				"SELECT * FROM get_rep_alfavitbook((SELECT * FROM set_okato_like(@okato)), 0{0});",
				this.closingFarmsOnDateToSQL),
				this.Database.Connection);
			// Convert.ToString returns an empty string for a null parameter value instead of
			// throwing.
			da.SelectCommand.Parameters.AddWithValue("@okato", Convert.ToString(this.Parameters["okato"]));
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["AlfBook"]);
			
			// The header Data stays empty when no closing date was chosen.
			string date = string.Empty;
			if (closingFarmsOnDate.HasValue)
				date = closingFarmsOnDate.Value.ToString("dd.MM.yyyy");
			
			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Region"] = AppData.Settings.Administration.Title;
			row["Data"] = date;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			row["Mail"] = AppData.Settings.Administration.EMail;
			
			// Вывод отчета 
			this.ShowReport();
		}


		/// <summary>
		/// Yes stores the form's DateClosed and No clears the date. Any other result leaves the
		/// field as it was and is returned to Run, which stops only on Cancel.
		/// </summary>
		private DialogResult RequestExclusionOfClosedFarmsOnDate()
		{
			var frm = new IXDARIA.SysaVio.Reports.ПХК.Отчеты.fmExclusionOfClosedFarmsOnDate();
			var result = frm.ShowDialog();
			if (result == DialogResult.Yes)
				closingFarmsOnDate = frm.DateClosed;
			else if (result == DialogResult.No)
				closingFarmsOnDate = null;
			return result;
		}
	}

	/// <summary>
	/// Отчет Алфавитная книга хозяйств.
	/// </summary>
	[Report(@"ПХК.Отчеты.Документы похозяйственного учета.Алфавитная книга хозяйств", "Алфавитная книга хозяйств")]
	public class Алфавитная_книга_хозяйств : Report
	{
		/// <summary>
		/// Same role as in the alphabetical book above: null means no closing date is passed.
		/// </summary>
		private DateTime? closingFarmsOnDate = null;
		
		
		/// <summary>
		/// Same suffix logic: empty, or ",'&lt;date&gt;'" appended after mode 0.
		/// </summary>
		private string closingFarmsOnDateToSQL
		{
			get
			{
				if (!closingFarmsOnDate.HasValue)
					return string.Empty;
				return string.Format(",'{0}'", StringUtils.DateToString(closingFarmsOnDate.Value));
			}
		}
		
		public Алфавитная_книга_хозяйств()
		{
			closingFarmsOnDate = null;
		}

		/// <summary>
		/// Follows the same order as the alphabetical book above: prompt, then initialise, query
		/// "AlfBook" with mode 0, build the header date and show the report.
		/// </summary>
		public override void Run()
		{
			if (RequestExclusionOfClosedFarmsOnDate() == DialogResult.Cancel) return;

			this.InitReportInstance();

			FbDataAdapter da=new FbDataAdapter(string.Format (@"SELECT * 
					FROM get_rep_alfavitbook((SELECT * 	FROM set_okato_like(@okato)), 0{0});", 
			                                  this.closingFarmsOnDateToSQL),
			                                   this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", Convert.ToString(this.Parameters["okato"]));
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["AlfBook"]);
			
			
			string date = string.Empty;
			if (closingFarmsOnDate.HasValue)
				date = closingFarmsOnDate.Value.ToString("dd.MM.yyyy");
			
			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Data"] = date;
			row["Region"] = AppData.Settings.Administration.Title;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			row["Mail"] = AppData.Settings.Administration.EMail;
			
			this.ShowReport();
		}
		
		/// <summary>
		/// Same dialog handling: Yes sets the date, No clears it, and other results keep the
		/// previous value.
		/// </summary>
		private DialogResult RequestExclusionOfClosedFarmsOnDate()
		{
			var frm = new IXDARIA.SysaVio.Reports.ПХК.Отчеты.fmExclusionOfClosedFarmsOnDate();
			var result = frm.ShowDialog();
			if (result == DialogResult.Yes)
				closingFarmsOnDate = frm.DateClosed;
			else if (result == DialogResult.No)
				closingFarmsOnDate = null;
			return result;
		}
	}
	
	#region Список глав хозяйств
	/// <summary>
	/// Отчет Список глав хозяйств
	/// </summary>
	[Report(@"ПХК.Отчеты.Документы похозяйственного учета.Список глав хозяйств", "Список глав хозяйств")]
	public class Список_глав_хозяйств : Report
	{
		
		public fmFamilyList aboutComp;
		
		/// <summary>
		/// No prompt: fills "Person" from get_rep_headstock using only the OKATO result.
		/// </summary>
		public override void Run()
		{
			this.InitReportInstance();

			FbDataAdapter da=new FbDataAdapter("SELECT * FROM get_rep_headstock((SELECT * FROM set_okato_like(@okato)));", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", this.Parameters["okato"].ToString());
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["Person"]);
			
			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Region"] = AppData.Settings.Administration.Title;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			row["Mail"] = AppData.Settings.Administration.EMail;
			
            // Вывод документа 
			this.ShowReport();
		}
	}
	#endregion
	
	#region Список дачных хозяйств
	/// <summary>
	/// Отчет Список дачных хозяйств
	/// </summary>
	[Report(@"ПХК.Отчеты.Документы похозяйственного учета.Список дачных хозяйств", "Список дачных хозяйств")]
	public class Список_дачных_хозяйств : Report
	{
		public fmFamilyList aboutComp;
		/// <summary>
		/// Null means the suburban list is requested without a closing date.
		/// </summary>
		private DateTime? closingFarmsOnDate = null;

		public Список_дачных_хозяйств()
		{
			closingFarmsOnDate = null;
		}
		
		/// <summary>
		/// Same suffix as in the alphabetical books, appended here after mode 3.
		/// </summary>
		private string closingFarmsOnDateToSQL
		{
			get
			{
				if (!closingFarmsOnDate.HasValue)
					return string.Empty;
				return string.Format(",'{0}'", StringUtils.DateToString(closingFarmsOnDate.Value));
			}
		}

		public override void Run()
		{
			if (RequestExclusionOfClosedFarmsOnDate() == DialogResult.Cancel) return;

			this.InitReportInstance();
			// The same procedure as the alphabetical books but with mode 3; the result goes to the
			// "SubUrban" table.
			FbDataAdapter da=new FbDataAdapter(string.Format (@"SELECT * 
					FROM get_rep_alfavitbook((SELECT * 	FROM set_okato_like(@okato)), 3{0});", 
			                                  this.closingFarmsOnDateToSQL),
			                                   this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", Convert.ToString(this.Parameters["okato"]));
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["SubUrban"]);

			string date = string.Empty;
			if (closingFarmsOnDate.HasValue)
				date = closingFarmsOnDate.Value.ToString("dd.MM.yyyy");

			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Region"] = AppData.Settings.Administration.Title;
			row["Data"] = date;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			row["Mail"] = AppData.Settings.Administration.EMail;
			
            // Вывод документа 
			this.ShowReport();
		}

		/// <summary>
		/// Same handling as the other two prompts: Yes sets the date, No clears it, and Cancel is
		/// returned to Run.
		/// </summary>
		private DialogResult RequestExclusionOfClosedFarmsOnDate()
		{
			var frm = new IXDARIA.SysaVio.Reports.ПХК.Отчеты.fmExclusionOfClosedFarmsOnDate();
			var result = frm.ShowDialog();
			if (result == DialogResult.Yes)
				closingFarmsOnDate = frm.DateClosed;
			else if (result == DialogResult.No)
				closingFarmsOnDate = null;
			return result;
		}
	}
	#endregion
}

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты.Документы_похозяйственного_учета
{
	#region Список лиц, проживающих без регистрации
	/// <summary>
	/// Отчет Список лиц, проживающих без регистрации
	/// </summary>
	[Report(@"ПХК.Ведомости.Список лиц, проживающих без регистрации", "Список лиц, проживающих без регистрации")]
	public class Список_лиц__проживающих_без_регистрации : Report
	{
		
		public fmFamilyList aboutComp;
		
		public override void Run()
		{
			this.InitReportInstance();
			
			// CURRENT_DATE is evaluated by the Firebird server, not the client. The rows go into
			// the table named "Form2B", and the class is registered under the "ПХК.Ведомости"
			// path.
			FbDataAdapter da=new FbDataAdapter("SELECT * FROM GET_REP_NO_REGISTRATION((SELECT * FROM set_okato_like(@okato)), CURRENT_DATE);", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", this.Parameters["okato"].ToString());
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["Form2B"]);
			
			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Region"] = AppData.Settings.Administration.Title;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			// Only this report's header carries Addresstitle, taken from the AddressTitle report
			// parameter.
			row["Addresstitle"] = this.Parameters["AddressTitle"].ToString();
			row["Mail"] = AppData.Settings.Administration.EMail;
			
            // Вывод документа 
			this.ShowReport();
		}
	}
	#endregion
	
	#region Форма 2B
	/// <summary>
	/// Отчет Форма 2B
	/// </summary>
	[Report(@"ПХК.Отчеты.Документы похозяйственного учета.Форма 2В", "Форма 2B")]
	public class Форма_2B : Report
	{
		
		public fmFamilyList aboutComp;
		
		public override void Run()
		{
			this.InitReportInstance();

			// Also dated with the server's CURRENT_DATE; the result is filled into "Form2B".
			FbDataAdapter da=new FbDataAdapter("SELECT * FROM get_rep_form_2b((SELECT * FROM set_okato_like(@okato)), CURRENT_DATE);", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", this.Parameters["okato"].ToString());
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["Form2B"]);
			
			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Region"] = AppData.Settings.Administration.Title;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			row["Mail"] = AppData.Settings.Administration.EMail;
			
            // Вывод документа 
			this.ShowReport();
		}
	}
	#endregion
	
	#region Форма 2C
	/// <summary>
	/// Отчет Форма 2С
	/// </summary>
	[Report(@"ПХК.Отчеты.Документы похозяйственного учета.Форма 2С", "Форма 2С")]
	public class Форма_2С : Report
	{
		
		public fmFamilyList aboutComp;
		
		public override void Run()
		{
			this.InitReportInstance();

			// get_rep_form_2c takes only the OKATO result and no date; the result is filled into
			// "Form2C".
			FbDataAdapter da=new FbDataAdapter("SELECT * FROM get_rep_form_2c((SELECT * FROM set_okato_like(@okato)));", this.Database.Connection);
			da.SelectCommand.Parameters.AddWithValue("@okato", this.Parameters["okato"].ToString());
			da.SelectCommand.Transaction = this.Database.Transaction;
			da.Fill(this.DataSet.Tables["Form2C"]);
			
			// заполняем заголовок отчета
			DataRow row = this.DataSet.Tables["Header"].Rows.Add();
			row["Region"] = AppData.Settings.Administration.Title;
			row["AddrFrom"] = AppData.Settings.Administration.Address;
			row["Phone"] = AppData.Settings.Administration.Phone;
			row["Mail"] = AppData.Settings.Administration.EMail;
			
            // Вывод документа 
			this.ShowReport();
		}
	}
	#endregion
}
