/*
 * Prints the farmstead round sheet in two variants, each by showing a parameter dialog, turning
 * its choices into report parameters and running one of three hidden multi-year templates picked
 * by how many years the period spans. The Минсельхоз variant copies the fmFarmPrintFormParams
 * result into a SummaryMetadata and fills the template from that object. The plain variant reads
 * the public controls of fmPersonTypeSelection directly. In that dialog the typed years and the
 * mid-year box rewrite the disabled date pickers, so the pickers hold the dates that are sent on.
 * Both variants split at differences of 4 and 6, and in every branch they create the template, set
 * its parameters, run it and then render it.
 */
using System;

using IXDARIA.Core.Reports;

using IXDARIA.Core;
using IXDARIA.Core.Forms;
using System.Windows.Forms;


using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain;



namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
	/// <summary>
	/// Holds the dialog choices for the Минсельхоз sheet in the form passed on to the hidden
	/// template reports.
	/// </summary>
	public class SummaryMetadata
	{
		public bool PrintOnlyFirstYear { get; set; }
		public bool PrintEmptyFormsForPersons { get; set; }
		public bool ShowHouseInfo { get; set; }

		/// <summary>
		/// Set by Run from the report's FarmID parameter, not by InitParamFormMetadata.
		/// </summary>
		public int FarmId { get; set; }
		public int FarmCreateYear { get; set; }
		public int BookStartYear { get; set; }
		public int BookEndYear { get; set; }
		/// <summary>
		/// Taken from the form's YearDiffirence as given, not recomputed here from BookStartYear
		/// and BookEndYear. Run's choice of template rests on this figure.
		/// </summary>
		public int YearDifference { get; set; }
		/// <summary>
		/// 7 when the mid-year option is chosen and 1 otherwise, the first month of the period. Run
		/// turns it back into a flag by comparing with 7, so both places must use the same two
		/// values.
		/// </summary>
		public int HalfYear { get; set; }

		public DateTime PersonDate { get; set; }
		/// <summary>
		/// Wraps the date in single quotes using the current culture's short date format, ready to
		/// be inserted as a literal into query text.
		/// </summary>
		public string PersonDateDbValue
		{
			get { return "'" + PersonDate.ToShortDateString() + "'"; }
		}

		public DateTime DateStart { get; set; }
		/// <summary>
		/// Same quoting as PersonDateDbValue. For 1 July 2024 under a day-first culture it yields
		/// '01.07.2024', quotes included.
		/// </summary>
		public string DateStartDbValue
		{
			get { return "'" + DateStart.ToShortDateString() + "'"; }
		}

		public DateTime DateEnd { get; set; }
		public string DateEndDbValue
		{
			get { return "'" + DateEnd.ToShortDateString() + "'"; }
		}

		public bool ExcludeDepartured { get; set; }
		/// <summary>
		/// Flags are given to queries as "1" or "0" rather than as booleans.
		/// </summary>
		public string ExcludeDeparturedDbValue
		{
			get { return ExcludeDepartured ? "1" : "0"; }
		}

		public bool PrimaryRegOnly { get; set; }
		public string PrimaryRegOnlyDbValue
		{
			get { return PrimaryRegOnly ? "1" : "0"; }
		}

		public bool PrintAdditions { get; set; }
		/// <summary>
		/// Passed to the template unchanged under the key PageNum.
		/// </summary>
		public bool PageNum { get; set; }
		/// <summary>
		/// Copies the dialog's answers into this object. FarmId and FarmCreateYear are not touched,
		/// so FarmId keeps whatever Run assigns.
		/// </summary>
		public void InitParamFormMetadata(SummaryParamsFormData param)
		{
			PersonDate = param.PersonDate;
			DateStart = param.DateStart;
			DateEnd = param.DateEnd;
			ExcludeDepartured = param.ExcludeDepartured;
			BookStartYear = param.BookStartYear;
			BookEndYear = param.BookEndYear;
			// The form's property YearDiffirence lands in YearDifference here, and Run sends it on
			// under the key "YearDiffirence".
			YearDifference = param.YearDiffirence;
			ShowHouseInfo = param.ShowHouseInfo;
			PrintOnlyFirstYear = param.PrintOnlyFirstYear;
			PrintEmptyFormsForPersons = param.PrintEmptyFormsForPersons;
			PrintAdditions = param.PrintAdditions;
			PrimaryRegOnly = param.PrimaryRegOnly;
			// The form's flag is stored as a month number; see HalfYear.
			HalfYear = param.HalfYear ? 7 : 1;
			PageNum = param.PageNum;
		}
	}

	/// <summary>
	/// The dotted first argument has the same form as the template paths passed to CreateReport in
	/// Run.
	/// </summary>
	[IXDARIA.Core.Reports.ReportAttribute("ПХК.Справки.Обходные листы.Обходной лист (Минсельхоз)", "Обходной лист (Минсельхоз)")]
	public class Обходной_лист_Минсельхоз : Report
	{
		/// <summary>
		/// One instance serves every call of Run, and each call overwrites its dialog values.
		/// </summary>
		private SummaryMetadata md = new SummaryMetadata();
		private SummaryReportData data = new SummaryReportData();

		/// <summary>
		/// Shows the parameter dialog, then picks the hidden template by the number of years in the
		/// period. Cancelling the dialog prints nothing.
		/// </summary>
		public override void Run()
		{
			fmFarmPrintFormParams fmParams = new fmFarmPrintFormParams();
			if (!fmParams.Run())
				return;

			// DataResult carries the dialog's answers as a SummaryParamsFormData.
			md.InitParamFormMetadata(fmParams.DataResult);
			
			// The parameter text "NULL" means no farmstead was passed; FarmId then stays 0.
			if (Parameters["FarmID"].ToString() != "NULL")
				md.FarmId = int.Parse(Parameters["FarmID"].ToString());

			// YearDifference is end year minus start year, so 2024–2028 gives 4, which is five
			// calendar years and uses the five-year template. A negative difference also lands
			// here.
			if (md.YearDifference <= 4)
			{
				// The three branches set identical keys and differ only in the template path, so a
				// new or renamed key must be changed in all three.
				IReport rep = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 5 year", "");
				// FarmId goes on as an int here, while the plain sheet passes its FarmID as text.
				rep.Parameters["FarmID"] = md.FarmId;
				// The key is PersonsDate, with an s, and it is fed from PersonDate.
				rep.Parameters["PersonsDate"] = md.PersonDate;
				rep.Parameters["ExcludeDepartured"] = md.ExcludeDepartured;
				rep.Parameters["BookStartYear"] = md.BookStartYear;
				rep.Parameters["DateStart"] = md.DateStart;
				rep.Parameters["BookEndYear"] = md.BookEndYear;
				rep.Parameters["DateEnd"] = md.DateEnd;
				rep.Parameters["YearDiffirence"] = md.YearDifference;
				// The template takes a flag, so the month number is turned back into true or
				// false.
				rep.Parameters["HalfYear"] = md.HalfYear == 7 ? true : false;
				rep.Parameters["PrimaryRegOnly"] = md.PrimaryRegOnly;
				rep.Parameters["PrintAdditions"] = md.PrintAdditions;
				rep.Parameters["ShowHouseInfo"] = md.ShowHouseInfo;
				// The dialog's PrintEmptyFormsForPersons choice reaches the template under the key
				// AddEmptyPage.
				rep.Parameters["AddEmptyPage"] = md.PrintEmptyFormsForPersons;
				rep.Parameters["PageNum"] = md.PageNum;

				// The template is run first and its ReportInstance rendered afterwards. All three
				// branches keep this order.
				rep.Run();

				rep.ReportInstance.Render(false);
			}
			else if ((md.YearDifference > 4) && (md.YearDifference < 7))
			{
				// Differences of 5 and 6, that is six or seven calendar years, use the seven-year
				// template.
				IReport rep = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 7 year", "");
				rep.Parameters["FarmID"] = md.FarmId;
				rep.Parameters["PersonsDate"] = md.PersonDate;
				rep.Parameters["ExcludeDepartured"] = md.ExcludeDepartured;
				rep.Parameters["BookStartYear"] = md.BookStartYear;
				rep.Parameters["DateStart"] = md.DateStart;
				rep.Parameters["BookEndYear"] = md.BookEndYear;
				rep.Parameters["DateEnd"] = md.DateEnd;
				rep.Parameters["YearDiffirence"] = md.YearDifference;
				rep.Parameters["HalfYear"] = md.HalfYear == 7 ? true : false;
				rep.Parameters["PrimaryRegOnly"] = md.PrimaryRegOnly;
				rep.Parameters["PrintAdditions"] = md.PrintAdditions;
				rep.Parameters["ShowHouseInfo"] = md.ShowHouseInfo;
				rep.Parameters["AddEmptyPage"] = md.PrintEmptyFormsForPersons;
				rep.Parameters["PageNum"] = md.PageNum;

				rep.Run();

				rep.ReportInstance.Render(false);

			}
			else if (md.YearDifference > 6)
			{
				// Differences of 7 and above, eight calendar years or more, use the ten-year
				// template.
				IReport rep = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 10 year", "");
				rep.Parameters["FarmID"] = md.FarmId;
				rep.Parameters["PersonsDate"] = md.PersonDate;
				rep.Parameters["ExcludeDepartured"] = md.ExcludeDepartured;
				rep.Parameters["BookStartYear"] = md.BookStartYear;
				rep.Parameters["DateStart"] = md.DateStart;
				rep.Parameters["BookEndYear"] = md.BookEndYear;
				rep.Parameters["DateEnd"] = md.DateEnd;
				rep.Parameters["YearDiffirence"] = md.YearDifference;
				rep.Parameters["HalfYear"] = md.HalfYear == 7 ? true : false;
				rep.Parameters["PrimaryRegOnly"] = md.PrimaryRegOnly;
				rep.Parameters["PrintAdditions"] = md.PrintAdditions;
				rep.Parameters["ShowHouseInfo"] = md.ShowHouseInfo;
				rep.Parameters["AddEmptyPage"] = md.PrintEmptyFormsForPersons;
				rep.Parameters["PageNum"] = md.PageNum;

				rep.Run();

				rep.ReportInstance.Render(false);
			}
		}
	}

	/// <summary>
	/// Parameter dialog for the plain sheet. The year boxes drive the disabled date pickers, and
	/// Обходной_лист reads the controls directly after the dialog closes.
	/// </summary>
	public class fmPersonTypeSelection : DataEditorDialog
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Disabled in the designer, so it changes only through the constructor and the year and
		/// mode handlers.
		/// </summary>
		public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDate;
		public System.Windows.Forms.CheckBox cbPrintAdditions;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// When checked, the period starts and ends on 1 July instead of 1 January and 31 December.
		/// </summary>
		public System.Windows.Forms.CheckBox halfYear;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDateEnd;
		public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDateBegin;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox cbExcludeDepartured;
		/// <summary>
		/// The "9999" mask takes up to four digits. The handlers ignore text until all four are
		/// present.
		/// </summary>
		public System.Windows.Forms.MaskedTextBox mtbYearEnd;
		public System.Windows.Forms.MaskedTextBox mtbYearBegin;
		public System.Windows.Forms.CheckBox cbShowHouseInfo;
		public CheckBox PrimaryRegOnly;
		public CheckBox cbPageNum;

		/// <summary>
		/// Whole years between the end and start pickers. 2024 to 2033 gives 9, the largest value
		/// CheckData accepts.
		/// </summary>
		public int YearDiffirence
		{
			// Parses the pickers' Year strings, not the text boxes. A partly typed year box leaves
			// the pickers, and so this value, unchanged.
			get { return int.Parse(dtpDateEnd.Year) - int.Parse(dtpDateBegin.Year); }
		}

		/// <summary>
		/// Scratch text shared by the two year handlers, holding the date string before it is
		/// parsed.
		/// </summary>
		string half = string.Empty;

		/// <summary>
		/// The default period is the current year plus four more, which falls in the five-year
		/// template.
		/// </summary>
		public fmPersonTypeSelection()
		{
			InitializeComponent();
			dtpDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
			dtpDateBegin.Value = new DateTime(DateTime.Now.Year, 1, 1);
			dtpDateEnd.Value = new DateTime(DateTime.Now.Year + 4, 12, 31);
			// Setting Text fires the TextChanged handlers, which rewrite the pickers. With the
			// mid-year box unchecked they produce the same 1 January and 31 December dates set
			// just above.
			mtbYearEnd.Text = (DateTime.Now.Year + 4).ToString();
			mtbYearBegin.Text = DateTime.Now.Year.ToString();

		}

		/// <summary>
		/// Returns an empty string when the input is acceptable; otherwise the messages run
		/// together in one string.
		/// </summary>
		public override string CheckData()
		{
			// The date check comes first. The year checks below run only when a date is present.
			if (dtpDate.Value == null)
			{
				return "Не указана дата.";
			}
			else
			{
				string message = string.Empty;
				int year = 0;
				int year2 = 0;
				// Both years come from the pickers, which the year boxes keep in step.
				year = int.Parse(dtpDateBegin.Year);
				year2 = int.Parse(dtpDateEnd.Year);
				if (year != 0)
				{
					// The start year must lie between 1900 and next year.
					if (year < 1900 || year > DateTime.Now.Year + 1)
					{
						message += "Неверно указан год!";
					}
				}
				else
				{

					message += "Неверно указан год!";
				}

				// A start year after the end year fails here. Equal years pass with a difference
				// of 0.
				if (year > year2)
					message += "Неверный период";
				// A difference of 10 or more would span eleven calendar years or more, beyond the
				// ten-year template.
				if (YearDiffirence >= 10)
					message += "Период может быть не больше 10 лет";

				return message;
			}
		}

		/// <summary>
		/// Acts only once all four digits are typed, since the "9999" mask lets partial text
		/// through. The strings are day-first and are read with DateTime.Parse under the current
		/// culture.
		/// </summary>
		private void mtbYearBegin_TextChanged(object sender, EventArgs e)
		{
			if (mtbYearBegin.MaskFull)
			{
				// In full-year mode the start is 1 January, so typing 2024 gives 01.01.2024 for
				// both dtpDateBegin and dtpDate.
				half = "01.01." + mtbYearBegin.Text;
				if (halfYear.Checked)
					half = "01.07." + mtbYearBegin.Text;

				dtpDateBegin.Value = DateTime.Parse(half);
				// The sheet's date follows the period start, so Обходной_лист can pass it as
				// DateStart.
				dtpDate.Value = DateTime.Parse(half);
			}

		}

		/// <summary>
		/// Mirrors mtbYearBegin_TextChanged for the end picker. dtpDate is left alone because it
		/// follows the start.
		/// </summary>
		private void mtbYearEnd_TextChanged(object sender, EventArgs e)
		{
			if (mtbYearEnd.MaskFull)
			{
				half = "31.12." + mtbYearEnd.Text;
				// In mid-year mode the period ends on 1 July of the end year, not on 31 December.
				if (halfYear.Checked)
					half = "01.07." + mtbYearEnd.Text;

				dtpDateEnd.Value = DateTime.Parse(half);
			}
		}

		/// <summary>
		/// Re-applies both ends of the period when the mode changes, so the pickers stay in step
		/// with the year boxes.
		/// </summary>
		private void halfYear_CheckedChanged(object sender, EventArgs e)
		{
			// A year box not yet complete is applied by its TextChanged handler once completed.
			if (halfYear.Checked)
			{
				// Example: with 2024 and 2028 typed, checking the box sets the period to
				// 01.07.2024–01.07.2028.
				if (mtbYearEnd.Text.Length == 4)
					dtpDateEnd.Value = DateTime.Parse("01.07." + mtbYearEnd.Text);
				if (mtbYearBegin.Text.Length == 4)
				{
					dtpDateBegin.Value = DateTime.Parse("01.07." + mtbYearBegin.Text);
					dtpDate.Value = DateTime.Parse("01.07." + mtbYearBegin.Text);
				}
			}
			else
			{
				// Clearing the box restores 1 January and 31 December, so 2024 and 2028 give
				// 01.01.2024–31.12.2028.
				if (mtbYearEnd.Text.Length == 4)
					dtpDateEnd.Value = DateTime.Parse("31.12." + mtbYearEnd.Text);
				if (mtbYearBegin.Text.Length == 4)
				{
					dtpDateBegin.Value = DateTime.Parse("01.01." + mtbYearBegin.Text);
					dtpDate.Value = DateTime.Parse("01.01." + mtbYearBegin.Text);
				}
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, that is, when called from
			// Dispose rather than from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		/// <summary>
		/// Designer layout. The three pickers are created disabled, both year boxes get the "9999"
		/// mask, and the TextChanged and CheckedChanged handlers are wired here. separatorLine1,
		/// btOk and btCancel come from DataEditorDialog and are only repositioned.
		/// </summary>
		private void InitializeComponent()
		{
			this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.cbPrintAdditions = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.halfYear = new System.Windows.Forms.CheckBox();
			this.mtbYearEnd = new System.Windows.Forms.MaskedTextBox();
			this.mtbYearBegin = new System.Windows.Forms.MaskedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dtpDateEnd = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.dtpDateBegin = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.cbExcludeDepartured = new System.Windows.Forms.CheckBox();
			this.cbShowHouseInfo = new System.Windows.Forms.CheckBox();
			this.PrimaryRegOnly = new System.Windows.Forms.CheckBox();
			this.cbPageNum = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// separatorLine1
			// 
			this.separatorLine1.Location = new System.Drawing.Point(6, 172);
			this.separatorLine1.Size = new System.Drawing.Size(303, 2);
			this.separatorLine1.TabIndex = 4;
			// 
			// btOk
			// 
			this.btOk.Location = new System.Drawing.Point(79, 180);
			this.btOk.TabIndex = 5;
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(160, 180);
			this.btCancel.TabIndex = 6;
			// 
			// dtpDate
			// 
			this.dtpDate.CustomFormat = "dd.MM.yyyy";
			this.dtpDate.Enabled = false;
			this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDate.Location = new System.Drawing.Point(190, 56);
			this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.NullValue = "";
			this.dtpDate.ShortYearDelimiter = '+';
			this.dtpDate.Size = new System.Drawing.Size(83, 20);
			this.dtpDate.TabIndex = 1;
			this.dtpDate.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
			// 
			// cbPrintAdditions
			// 
			this.cbPrintAdditions.AutoSize = true;
			this.cbPrintAdditions.Checked = true;
			this.cbPrintAdditions.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPrintAdditions.Location = new System.Drawing.Point(11, 82);
			this.cbPrintAdditions.Name = "cbPrintAdditions";
			this.cbPrintAdditions.Size = new System.Drawing.Size(254, 17);
			this.cbPrintAdditions.TabIndex = 3;
			this.cbPrintAdditions.Text = "Печать дополнительных сведений о жителях";
			this.cbPrintAdditions.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(148, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 24);
			this.label6.TabIndex = 39;
			this.label6.Text = "-";
			// 
			// halfYear
			// 
			this.halfYear.AutoSize = true;
			this.halfYear.Location = new System.Drawing.Point(213, 9);
			this.halfYear.Name = "halfYear";
			this.halfYear.Size = new System.Drawing.Size(101, 17);
			this.halfYear.TabIndex = 38;
			this.halfYear.Text = "Середина года";
			this.halfYear.UseVisualStyleBackColor = true;
			this.halfYear.CheckedChanged += new System.EventHandler(this.halfYear_CheckedChanged);
			// 
			// mtbYearEnd
			// 
			this.mtbYearEnd.Location = new System.Drawing.Point(166, 7);
			this.mtbYearEnd.Mask = "9999";
			this.mtbYearEnd.Name = "mtbYearEnd";
			this.mtbYearEnd.Size = new System.Drawing.Size(38, 20);
			this.mtbYearEnd.TabIndex = 37;
			this.mtbYearEnd.TextChanged += new System.EventHandler(this.mtbYearEnd_TextChanged);
			// 
			// mtbYearBegin
			// 
			this.mtbYearBegin.Location = new System.Drawing.Point(106, 7);
			this.mtbYearBegin.Mask = "9999";
			this.mtbYearBegin.Name = "mtbYearBegin";
			this.mtbYearBegin.Size = new System.Drawing.Size(38, 20);
			this.mtbYearBegin.TabIndex = 36;
			this.mtbYearBegin.TextChanged += new System.EventHandler(this.mtbYearBegin_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 35;
			this.label5.Text = "Период закладки";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(194, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(10, 13);
			this.label3.TabIndex = 34;
			this.label3.Text = "-";
			// 
			// dtpDateEnd
			// 
			this.dtpDateEnd.CustomFormat = "dd.MM.yyyy";
			this.dtpDateEnd.Enabled = false;
			this.dtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDateEnd.Location = new System.Drawing.Point(208, 33);
			this.dtpDateEnd.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpDateEnd.Name = "dtpDateEnd";
			this.dtpDateEnd.NullValue = "";
			this.dtpDateEnd.ShortYearDelimiter = '$';
			this.dtpDateEnd.Size = new System.Drawing.Size(83, 20);
			this.dtpDateEnd.TabIndex = 33;
			this.dtpDateEnd.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
			// 
			// dtpDateBegin
			// 
			this.dtpDateBegin.CustomFormat = "dd.MM.yyyy";
			this.dtpDateBegin.Enabled = false;
			this.dtpDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDateBegin.Location = new System.Drawing.Point(106, 33);
			this.dtpDateBegin.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpDateBegin.Name = "dtpDateBegin";
			this.dtpDateBegin.NullValue = "";
			this.dtpDateBegin.ShortYearDelimiter = '$';
			this.dtpDateBegin.Size = new System.Drawing.Size(83, 20);
			this.dtpDateBegin.TabIndex = 32;
			this.dtpDateBegin.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 13);
			this.label2.TabIndex = 31;
			this.label2.Text = "Период закладки";
			// 
			// cbExcludeDepartured
			// 
			this.cbExcludeDepartured.AutoSize = true;
			this.cbExcludeDepartured.Checked = true;
			this.cbExcludeDepartured.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbExcludeDepartured.Location = new System.Drawing.Point(11, 59);
			this.cbExcludeDepartured.Name = "cbExcludeDepartured";
			this.cbExcludeDepartured.Size = new System.Drawing.Size(178, 17);
			this.cbExcludeDepartured.TabIndex = 40;
			this.cbExcludeDepartured.Text = "Исключить выбывших на дату";
			this.cbExcludeDepartured.UseVisualStyleBackColor = true;
			// 
			// cbShowHouseInfo
			// 
			this.cbShowHouseInfo.AutoSize = true;
			this.cbShowHouseInfo.Checked = true;
			this.cbShowHouseInfo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowHouseInfo.Location = new System.Drawing.Point(11, 105);
			this.cbShowHouseInfo.Name = "cbShowHouseInfo";
			this.cbShowHouseInfo.Size = new System.Drawing.Size(166, 17);
			this.cbShowHouseInfo.TabIndex = 41;
			this.cbShowHouseInfo.Text = "Печать данных о жилфонде";
			this.cbShowHouseInfo.UseVisualStyleBackColor = true;
			// 
			// PrimaryRegOnly
			// 
			this.PrimaryRegOnly.AutoSize = true;
			this.PrimaryRegOnly.Checked = true;
			this.PrimaryRegOnly.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PrimaryRegOnly.Location = new System.Drawing.Point(11, 127);
			this.PrimaryRegOnly.Name = "PrimaryRegOnly";
			this.PrimaryRegOnly.Size = new System.Drawing.Size(279, 17);
			this.PrimaryRegOnly.TabIndex = 42;
			this.PrimaryRegOnly.Text = "Включать только постоянно зарегистрированных";
			this.PrimaryRegOnly.UseVisualStyleBackColor = true;
			// 
			// cbPageNum
			// 
			this.cbPageNum.AutoSize = true;
			this.cbPageNum.Location = new System.Drawing.Point(11, 149);
			this.cbPageNum.Name = "cbPageNum";
			this.cbPageNum.Size = new System.Drawing.Size(140, 17);
			this.cbPageNum.TabIndex = 43;
			this.cbPageNum.Text = "Нумеровать страницы";
			this.cbPageNum.UseVisualStyleBackColor = true;
			// 
			// fmPersonTypeSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(315, 209);
			this.Controls.Add(this.cbPageNum);
			this.Controls.Add(this.PrimaryRegOnly);
			this.Controls.Add(this.cbShowHouseInfo);
			this.Controls.Add(this.cbExcludeDepartured);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.halfYear);
			this.Controls.Add(this.mtbYearEnd);
			this.Controls.Add(this.mtbYearBegin);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dtpDateEnd);
			this.Controls.Add(this.dtpDateBegin);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cbPrintAdditions);
			this.Controls.Add(this.dtpDate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "fmPersonTypeSelection";
			this.Text = "Параметры обходного листа";
			this.Controls.SetChildIndex(this.dtpDate, 0);
			this.Controls.SetChildIndex(this.cbPrintAdditions, 0);
			this.Controls.SetChildIndex(this.separatorLine1, 0);
			this.Controls.SetChildIndex(this.btOk, 0);
			this.Controls.SetChildIndex(this.btCancel, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.dtpDateBegin, 0);
			this.Controls.SetChildIndex(this.dtpDateEnd, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.mtbYearBegin, 0);
			this.Controls.SetChildIndex(this.mtbYearEnd, 0);
			this.Controls.SetChildIndex(this.halfYear, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.cbExcludeDepartured, 0);
			this.Controls.SetChildIndex(this.cbShowHouseInfo, 0);
			this.Controls.SetChildIndex(this.PrimaryRegOnly, 0);
			this.Controls.SetChildIndex(this.cbPageNum, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

	[IXDARIA.Core.Reports.ReportAttribute("ПХК.Справки.Обходные листы.Обходной лист", "Обходной лист")]
	public class Обходной_лист : Report
	{
		public Обходной_лист()
		{
		}
		/// <summary>
		/// Held in the parameter's text form rather than parsed to a number as in the Минсельхоз
		/// sheet.
		/// </summary>
		private string FarmID;
		private BookYears BookYears = new BookYears();
		/// <summary>
		/// Reads the dialog controls, then runs the five-, seven- or ten-year hidden template for
		/// the farmstead, using the same year thresholds as the Минсельхоз sheet.
		/// </summary>
		public override void Run()
		{
			fmPersonTypeSelection fm = new fmPersonTypeSelection();
			if (!fm.Run())
				return;
			
			bool ExcludeDepartured = fm.cbExcludeDepartured.Checked;
			bool PrintAdditions = fm.cbPrintAdditions.Checked;
			// End year minus start year; for example, 2024–2030 gives 6, which selects the
			// seven-year template.
			int diff = int.Parse(fm.dtpDateEnd.Year) - int.Parse(fm.dtpDateBegin.Year);
			// Read from the picker, which equals the typed year once all four digits were entered.
			int start = int.Parse(fm.dtpDateBegin.Year);
			bool HouseInfo = fm.cbShowHouseInfo.Checked;
			// The mode flag goes to the template as is. This sheet has no month-number step.
			bool halfYear = fm.halfYear.Checked;
			bool primaryRegOnly = fm.PrimaryRegOnly.Checked;
            bool pageNum = fm.cbPageNum.Checked;

            // FarmID is passed on as text and stays null when the parameter is absent.
            if (Parameters["FarmID"] !=null)
				FarmID = Parameters["FarmID"].ToString();

			if (diff <= 4)
			{
				// As in the Минсельхоз sheet, the three branches differ only in the template path,
				// so parameter changes must be made in all three. This variant sets no
				// AddEmptyPage key.
				IReport rep = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Обходной лист Multi 5 year","");
				rep.Parameters["FarmID"] = FarmID;
				// PersonsDate and DateStart both receive dtpDate's value.
				rep.Parameters["PersonsDate"] = fm.dtpDate.Value;
				rep.Parameters["ExcludeDepartured"] = ExcludeDepartured;
				rep.Parameters["BookStartYear"] = start;

				// dtpDate is kept equal to the period start by the dialog's handlers.
				rep.Parameters["DateStart"] = fm.dtpDate.Value;
				// The end year is parsed again from the picker rather than kept in a local.
				rep.Parameters["BookEndYear"] = int.Parse(fm.dtpDateEnd.Year);
				rep.Parameters["DateEnd"] = fm.dtpDateEnd.Value;

				rep.Parameters["YearDiffirence"] = diff;
				rep.Parameters["HalfYear"] = halfYear;
				rep.Parameters["PrimaryRegOnly"] = primaryRegOnly;

				rep.Parameters["PrintAdditions"] = PrintAdditions;
                rep.Parameters["ShowHouseInfo"] = HouseInfo;
                rep.Parameters["PageNum"] = pageNum;
                rep.Run();

				rep.ReportInstance.Render(false);
			}
			else if ((diff > 4) && (diff < 7))
			{
				// Differences of 5 and 6, for example 2024–2029, give 5 and use this template.
				IReport rep = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Обходной лист Multi 7 year", "");
				rep.Parameters["FarmID"] = FarmID;
				rep.Parameters["PersonsDate"] = fm.dtpDate.Value;
				rep.Parameters["ExcludeDepartured"] = ExcludeDepartured;
				rep.Parameters["BookStartYear"] = start;

				rep.Parameters["DateStart"] = fm.dtpDate.Value;
				rep.Parameters["BookEndYear"] = int.Parse(fm.dtpDateEnd.Year);
				rep.Parameters["DateEnd"] = fm.dtpDateEnd.Value;

				rep.Parameters["YearDiffirence"] = diff;
				rep.Parameters["HalfYear"] = halfYear;
				rep.Parameters["PrimaryRegOnly"] = primaryRegOnly;

				rep.Parameters["PrintAdditions"] = PrintAdditions;
                rep.Parameters["ShowHouseInfo"] = HouseInfo;
                rep.Parameters["PageNum"] = pageNum;
                rep.Run();

				rep.ReportInstance.Render(false);

			}
			else if (diff > 6)
			{

				// Differences of 7 or more, for example 2024–2032 giving 8, use the ten-year
				// template.
				IReport rep = ReportManager.Instance.CreateReport("ПХК.СкрытыеОтчеты.Обходной лист Multi 10 year", "");
				rep.Parameters["FarmID"] = FarmID;
				rep.Parameters["PersonsDate"] = fm.dtpDate.Value;
				rep.Parameters["ExcludeDepartured"] = ExcludeDepartured;
				rep.Parameters["BookStartYear"] = start;

				rep.Parameters["DateStart"] = fm.dtpDate.Value;
				rep.Parameters["BookEndYear"] = int.Parse(fm.dtpDateEnd.Year);
				rep.Parameters["DateEnd"] = fm.dtpDateEnd.Value;

				rep.Parameters["YearDiffirence"] = diff;
				rep.Parameters["HalfYear"] = halfYear;
				rep.Parameters["PrimaryRegOnly"] = primaryRegOnly;

				rep.Parameters["PrintAdditions"] = PrintAdditions;
                rep.Parameters["ShowHouseInfo"] = HouseInfo;
                rep.Parameters["PageNum"] = pageNum;

                // Run precedes Render here as in the other two branches.
                rep.Run();

				rep.ReportInstance.Render(false);
			}
		}
	}
}
