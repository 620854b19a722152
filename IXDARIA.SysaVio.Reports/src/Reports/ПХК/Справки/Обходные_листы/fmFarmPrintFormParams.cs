/*
 * Collects the settings for printing household sheets: a start and end year typed into four-digit
 * masked boxes, a mid-year flag and several print options. The year handlers and the mid-year
 * handler turn the typed years into dates on three disabled pickers: period start, period end and
 * the resident-list date. These pickers then hold the effective period. CheckData reads the years
 * back from the pickers to validate range, order and length, and SaveData copies the pickers and
 * checkboxes into a new SummaryParamsFormData held in DataResult.
 */
using System;
using System.Windows.Forms;
using Core = IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
    /// <summary>
    /// Print-parameter dialog for household sheets. The year boxes drive the three read-only date
    /// pickers, and the result is stored in DataResult by SaveData.
    /// </summary>
    public class fmFarmPrintFormParams : Core.Forms.DataEditorDialog
    {
        /// <summary>
        /// Разница между годами окончания и начала закладки
        /// </summary>
        public int YearDiffirence => int.Parse(this.dtpDateEnd.Year) - int.Parse(this.dtpDateBegin.Year);

        /// <summary>
        /// Defaults to a five-year period that ends in the current year. For example, in 2024 it
        /// runs from 01.01.2020 to 31.12.2024.
        /// </summary>
        public fmFarmPrintFormParams()
        {
            // InitializeComponent must run first, because it creates every control and attaches
            // the TextChanged and CheckedChanged handlers that the text assignments below rely on.
            this.InitializeComponent();

            // The date pickers are set before the year boxes are filled. Setting the text then
            // fires the TextChanged handlers, which set the pickers again from the same years.
            this.dtpDate.Value = new DateTime(DateTime.Now.Year - 4, 1, 1);
            // The resident-list date starts equal to the period start, matching what the
            // start-year handler later assigns.
            this.dtpDateBegin.Value = new DateTime(DateTime.Now.Year - 4, 1, 1);
            this.dtpDateEnd.Value = new DateTime(DateTime.Now.Year, 12, 31);

            // The designer leaves halfYear unchecked, so the handlers build full-year dates. In
            // 2024 this yields "31.12.2024" for the end and "01.01.2020" for the start.
            this.mtbYearEnd.Text = DateTime.Now.Year.ToString();
            // The order of these two assignments does not change the result. The start handler
            // writes only dtpDateBegin and dtpDate, and the end handler writes only dtpDateEnd.
            this.mtbYearBegin.Text = (DateTime.Now.Year - 4).ToString();
        }

        /// <summary>
        /// Результаты формы параметров печати обходного листа
        /// </summary>
        public SummaryParamsFormData DataResult { get; set; }

        /// <summary>
        /// Проверка корректности введенных данных
        /// </summary>
        /// <returns></returns>
        public override string CheckData()
        {
            // Any non-empty return is treated as a validation message. Several checks may append
            // to it, with no separator between messages.
            if (this.dtpDate.Value == null)
                return "Не указана дата.";

            // Messages are appended to this string, so one call can report the year, period and
            // length problems together.
            string message = string.Empty;
            int from = 0;
            int to = 0;
     
            // The years come from the pickers, not the text boxes. The pickers are kept in sync
            // with the text boxes by the TextChanged handlers.
            from = int.Parse(dtpDateBegin.Year);
            // The end year is not range-checked on its own; it is limited only by the start year
            // and the ten-year cap below.
            to = int.Parse(dtpDateEnd.Year);
            // Zero is treated as a missing year. Otherwise the start year must lie between 1900
            // and next year.
            if (from != 0)
            {
                // In 2024, for example, 1899 and 2026 are rejected, while 2025 is accepted.
                if (from < 1900 || from > DateTime.Now.Year + 1)
                    message += "Неверно указан год!";
            }
            else
                message += "Неверно указан год!";

            // A reversed period such as 2024–2020 fails here. The difference is then negative
            // (-4), so the ten-year cap does not add a second message.
            if (from > to)
                message += "Неверный период";

            // The difference is end minus start, so 2015–2024 gives 9 and passes. 2015–2025 gives
            // 10 and is rejected, which caps the period at ten calendar years inclusive.
            if (this.YearDiffirence >= 10)
                message += "Период может быть не больше 10 лет";
            
            // An empty string means every check passed.
            return message;
        }

        /// <summary>
        /// Сохранение результатов параметров печати обходного листа
        /// </summary>
        protected override void SaveData()
        {
            // The years come from the pickers, as in CheckData, so they agree with the saved dates.
            int yearFrom = 0;
            // TryParse leaves the year at 0 when the picker text does not parse, instead of
            // throwing as CheckData would.
            int.TryParse(dtpDateBegin.Year, out yearFrom);
            int yearTo = 0;
            int.TryParse(dtpDateEnd.Year, out yearTo);

            // PrintOnlyFirstYear is always true, whatever the form shows.
            this.DataResult = new SummaryParamsFormData
            {
                BookStartYear =yearFrom,
                BookEndYear = yearTo,
                YearDiffirence = this.YearDiffirence,

                PrintEmptyFormsForPersons = this.cbPrintEmptyFormsForPersons.Checked,
                PrintOnlyFirstYear = true,
                ShowHouseInfo = this.cbShowHouseInfo.Checked,
                PersonDate = (DateTime)this.dtpDate.Value,

                DateStart = (DateTime)this.dtpDateBegin.Value,
                DateEnd = (DateTime)this.dtpDateEnd.Value,

                ExcludeDepartured = this.cbExcludeDepartured.Checked,
                PrintAdditions = this.cbPrintAdditions.Checked,
                PrimaryRegOnly = this.PrimaryRegOnly.Checked,
                HalfYear = this.halfYear.Checked,
                PageNum = this.cbPageNum.Checked

            };
        }
        /// <summary>
        /// Holds the last date string built by the year handlers. It is shared by both year boxes.
        /// </summary>
        string half=string.Empty;
        /// <summary>
        /// Handles the start-year box; it rewrites the period start and the resident-list date.
        /// </summary>
        private void mtbYearBegin_TextChanged(object sender, EventArgs e)
        {
            // The mask "9999" allows partial input. Dates are rebuilt only once all four digits
            // are typed, so the pickers keep their previous value meanwhile.
            if (mtbYearBegin.MaskFull)
            {
                // The date string is dd.MM.yyyy and is read with DateTime.Parse, which relies on a
                // culture that reads day first.
                half = "01.01." + this.mtbYearBegin.Text;
                // With mid-year checked, a start of 2020 becomes 01.07.2020 instead of 01.01.2020.
                if (halfYear.Checked)
                {
                    half = "01.07." + this.mtbYearBegin.Text;
                }
                    
                // Both pickers receive the same parsed date, so the resident-list date can only be
                // changed through the start year.
                this.dtpDateBegin.Value = DateTime.Parse(half);
                // The resident-list date always follows the period start: 1 January, or 1 July at
                // mid-year.
                this.dtpDate.Value = DateTime.Parse(half);
                }
        }

        /// <summary>
        /// Handles the end-year box; it writes only the period-end picker and leaves the
        /// resident-list date alone.
        /// </summary>
        private void mtbYearEnd_TextChanged(object sender, EventArgs e)
        {
            if (mtbYearEnd.MaskFull)
            {
                // The period end is 31 December, or 1 July when mid-year is checked. At mid-year
                // 2020–2024 covers 01.07.2020–01.07.2024.
                half = "31.12." + this.mtbYearEnd.Text;
                if (halfYear.Checked)
                    half = "01.07." + this.mtbYearEnd.Text;
                // While the box holds fewer than four digits this line is skipped, so the period
                // end keeps its last complete value.
                this.dtpDateEnd.Value = DateTime.Parse(half);
                
            }
        }

        /// <summary>
        /// Re-applies the mid-year or full-year dates to all three pickers from the current year
        /// text. This keeps the pickers consistent when the box is toggled after the years were
        /// typed.
        /// </summary>
        private void halfYear_CheckedChanged(object sender, EventArgs e)
        {
            // The dates built here match the ones the two TextChanged handlers build, so the
            // resulting dates do not depend on whether the box is toggled before or after the
            // years are typed.
            if (halfYear.Checked)
            {
                // Only a year box holding a complete four-digit year is re-applied; the other
                // box is applied by its TextChanged handler once completed.
                if (this.mtbYearEnd.Text.Length == 4)
                    this.dtpDateEnd.Value = DateTime.Parse("01.07." + this.mtbYearEnd.Text);
                if (this.mtbYearBegin.Text.Length == 4)
                {
                    // The start picker and the resident-list date move together here as well,
                    // keeping them equal.
                    this.dtpDateBegin.Value = DateTime.Parse("01.07." + this.mtbYearBegin.Text);
                    this.dtpDate.Value = DateTime.Parse("01.07." + this.mtbYearBegin.Text);
                }
            }
            else
            {
                // Unchecking restores the full-year bounds. For example, mid-year 2020–2024
                // (01.07.2020–01.07.2024) goes back to 01.01.2020–31.12.2024.
                if (this.mtbYearEnd.Text.Length == 4)
                    this.dtpDateEnd.Value = DateTime.Parse("31.12." + this.mtbYearEnd.Text);
                if (this.mtbYearBegin.Text.Length == 4)
                {
                    this.dtpDateBegin.Value = DateTime.Parse("01.01." + this.mtbYearBegin.Text);
                    this.dtpDate.Value = DateTime.Parse("01.01." + this.mtbYearBegin.Text);
                }
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if one was
            // created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base dialog is disposed last, after this form's own components.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.ixdariaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.cbPrintEmptyFormsForPersons = new System.Windows.Forms.CheckBox();
            this.ixdariaSeparator3 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.cbShowHouseInfo = new System.Windows.Forms.CheckBox();
            this.cbPrintAdditions = new System.Windows.Forms.CheckBox();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.halfYear = new System.Windows.Forms.CheckBox();
            this.mtbYearEnd = new System.Windows.Forms.MaskedTextBox();
            this.mtbYearBegin = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDateEnd = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.dtpDateBegin = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbExcludeDepartured = new System.Windows.Forms.CheckBox();
            this.PrimaryRegOnly = new System.Windows.Forms.CheckBox();
            this.cbPageNum = new System.Windows.Forms.CheckBox();
            this.ixdariaSeparator4 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 221);
            this.separatorLine1.Size = new System.Drawing.Size(308, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(82, 229);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(163, 229);
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator1.Location = new System.Drawing.Point(6, 61);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.White;
            this.ixdariaSeparator1.Size = new System.Drawing.Size(325, 2);
            this.ixdariaSeparator1.TabIndex = 6;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // ixdariaSeparator2
            // 
            this.ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator2.Location = new System.Drawing.Point(6, 92);
            this.ixdariaSeparator2.Name = "ixdariaSeparator2";
            this.ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.White;
            this.ixdariaSeparator2.Size = new System.Drawing.Size(325, 2);
            this.ixdariaSeparator2.TabIndex = 8;
            this.ixdariaSeparator2.TabStop = false;
            // 
            // cbPrintEmptyFormsForPersons
            // 
            this.cbPrintEmptyFormsForPersons.AutoSize = true;
            this.cbPrintEmptyFormsForPersons.Location = new System.Drawing.Point(6, 69);
            this.cbPrintEmptyFormsForPersons.Name = "cbPrintEmptyFormsForPersons";
            this.cbPrintEmptyFormsForPersons.Size = new System.Drawing.Size(251, 17);
            this.cbPrintEmptyFormsForPersons.TabIndex = 12;
            this.cbPrintEmptyFormsForPersons.Text = "Добавить пустой лист для анкетных данных";
            this.cbPrintEmptyFormsForPersons.UseVisualStyleBackColor = true;
            // 
            // ixdariaSeparator3
            // 
            this.ixdariaSeparator3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator3.Location = new System.Drawing.Point(6, 167);
            this.ixdariaSeparator3.Name = "ixdariaSeparator3";
            this.ixdariaSeparator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator3.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.White;
            this.ixdariaSeparator3.Size = new System.Drawing.Size(322, 2);
            this.ixdariaSeparator3.TabIndex = 13;
            this.ixdariaSeparator3.TabStop = false;
            // 
            // cbShowHouseInfo
            // 
            this.cbShowHouseInfo.AutoSize = true;
            this.cbShowHouseInfo.Checked = true;
            this.cbShowHouseInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowHouseInfo.Location = new System.Drawing.Point(6, 173);
            this.cbShowHouseInfo.Name = "cbShowHouseInfo";
            this.cbShowHouseInfo.Size = new System.Drawing.Size(150, 17);
            this.cbShowHouseInfo.TabIndex = 14;
            this.cbShowHouseInfo.Text = "Отобразить жилой фонд";
            this.cbShowHouseInfo.UseVisualStyleBackColor = true;
            // 
            // cbPrintAdditions
            // 
            this.cbPrintAdditions.AutoSize = true;
            this.cbPrintAdditions.Location = new System.Drawing.Point(6, 124);
            this.cbPrintAdditions.Name = "cbPrintAdditions";
            this.cbPrintAdditions.Size = new System.Drawing.Size(254, 17);
            this.cbPrintAdditions.TabIndex = 15;
            this.cbPrintAdditions.Text = "Печать дополнительных сведений о жителях";
            this.cbPrintAdditions.UseVisualStyleBackColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(186, 98);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.ShortYearDelimiter = '+';
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 17;
            this.dtpDate.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(144, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 24);
            this.label6.TabIndex = 39;
            this.label6.Text = "-";
            // 
            // halfYear
            // 
            this.halfYear.AutoSize = true;
            this.halfYear.Location = new System.Drawing.Point(209, 8);
            this.halfYear.Name = "halfYear";
            this.halfYear.Size = new System.Drawing.Size(101, 17);
            this.halfYear.TabIndex = 38;
            this.halfYear.Text = "Середина года";
            this.halfYear.UseVisualStyleBackColor = true;
            this.halfYear.CheckedChanged += new System.EventHandler(this.halfYear_CheckedChanged);
            // 
            // mtbYearEnd
            // 
            this.mtbYearEnd.Location = new System.Drawing.Point(162, 8);
            this.mtbYearEnd.Mask = "9999";
            this.mtbYearEnd.Name = "mtbYearEnd";
            this.mtbYearEnd.Size = new System.Drawing.Size(38, 20);
            this.mtbYearEnd.TabIndex = 37;
            this.mtbYearEnd.TextChanged += new System.EventHandler(this.mtbYearEnd_TextChanged);
            // 
            // mtbYearBegin
            // 
            this.mtbYearBegin.Location = new System.Drawing.Point(102, 8);
            this.mtbYearBegin.Mask = "9999";
            this.mtbYearBegin.Name = "mtbYearBegin";
            this.mtbYearBegin.Size = new System.Drawing.Size(38, 20);
            this.mtbYearBegin.TabIndex = 36;
            this.mtbYearBegin.TextChanged += new System.EventHandler(this.mtbYearBegin_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Период закладки";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 37);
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
            this.dtpDateEnd.Location = new System.Drawing.Point(204, 34);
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
            this.dtpDateBegin.Location = new System.Drawing.Point(102, 34);
            this.dtpDateBegin.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDateBegin.Name = "dtpDateBegin";
            this.dtpDateBegin.NullValue = "";
            this.dtpDateBegin.ShortYearDelimiter = '$';
            this.dtpDateBegin.Size = new System.Drawing.Size(83, 20);
            this.dtpDateBegin.TabIndex = 32;
            this.dtpDateBegin.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Период закладки";
            // 
            // cbExcludeDepartured
            // 
            this.cbExcludeDepartured.AutoSize = true;
            this.cbExcludeDepartured.Checked = true;
            this.cbExcludeDepartured.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExcludeDepartured.Location = new System.Drawing.Point(6, 100);
            this.cbExcludeDepartured.Name = "cbExcludeDepartured";
            this.cbExcludeDepartured.Size = new System.Drawing.Size(178, 17);
            this.cbExcludeDepartured.TabIndex = 40;
            this.cbExcludeDepartured.Text = "Исключить выбывших на дату";
            this.cbExcludeDepartured.UseVisualStyleBackColor = true;
            // 
            // PrimaryRegOnly
            // 
            this.PrimaryRegOnly.AutoSize = true;
            this.PrimaryRegOnly.Checked = true;
            this.PrimaryRegOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrimaryRegOnly.Location = new System.Drawing.Point(6, 146);
            this.PrimaryRegOnly.Name = "PrimaryRegOnly";
            this.PrimaryRegOnly.Size = new System.Drawing.Size(279, 17);
            this.PrimaryRegOnly.TabIndex = 41;
            this.PrimaryRegOnly.Text = "Включать только постоянно зарегистрированных";
            this.PrimaryRegOnly.UseVisualStyleBackColor = true;
            // 
            // cbPageNum
            // 
            this.cbPageNum.AutoSize = true;
            this.cbPageNum.Location = new System.Drawing.Point(6, 198);
            this.cbPageNum.Name = "cbPageNum";
            this.cbPageNum.Size = new System.Drawing.Size(127, 17);
            this.cbPageNum.TabIndex = 42;
            this.cbPageNum.Text = "Нумерация страниц";
            this.cbPageNum.UseVisualStyleBackColor = true;
            // 
            // ixdariaSeparator4
            // 
            this.ixdariaSeparator4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator4.Location = new System.Drawing.Point(5, 192);
            this.ixdariaSeparator4.Name = "ixdariaSeparator4";
            this.ixdariaSeparator4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator4.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.White;
            this.ixdariaSeparator4.Size = new System.Drawing.Size(322, 2);
            this.ixdariaSeparator4.TabIndex = 43;
            this.ixdariaSeparator4.TabStop = false;
            // 
            // fmFarmPrintFormParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 258);
            this.Controls.Add(this.ixdariaSeparator4);
            this.Controls.Add(this.cbPageNum);
            this.Controls.Add(this.PrimaryRegOnly);
            this.Controls.Add(this.cbExcludeDepartured);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.halfYear);
            this.Controls.Add(this.mtbYearEnd);
            this.Controls.Add(this.mtbYearBegin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDateEnd);
            this.Controls.Add(this.dtpDateBegin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cbPrintAdditions);
            this.Controls.Add(this.cbShowHouseInfo);
            this.Controls.Add(this.ixdariaSeparator3);
            this.Controls.Add(this.cbPrintEmptyFormsForPersons);
            this.Controls.Add(this.ixdariaSeparator2);
            this.Controls.Add(this.ixdariaSeparator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmFarmPrintFormParams";
            this.Text = "Параметры печатной формы";
            this.Controls.SetChildIndex(this.ixdariaSeparator1, 0);
            this.Controls.SetChildIndex(this.ixdariaSeparator2, 0);
            this.Controls.SetChildIndex(this.cbPrintEmptyFormsForPersons, 0);
            this.Controls.SetChildIndex(this.ixdariaSeparator3, 0);
            this.Controls.SetChildIndex(this.cbShowHouseInfo, 0);
            this.Controls.SetChildIndex(this.cbPrintAdditions, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtpDateBegin, 0);
            this.Controls.SetChildIndex(this.dtpDateEnd, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.mtbYearBegin, 0);
            this.Controls.SetChildIndex(this.mtbYearEnd, 0);
            this.Controls.SetChildIndex(this.halfYear, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cbExcludeDepartured, 0);
            this.Controls.SetChildIndex(this.PrimaryRegOnly, 0);
            this.Controls.SetChildIndex(this.cbPageNum, 0);
            this.Controls.SetChildIndex(this.ixdariaSeparator4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator2;
        private System.Windows.Forms.CheckBox cbPrintEmptyFormsForPersons;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator3;
        private System.Windows.Forms.CheckBox cbShowHouseInfo;
        private System.Windows.Forms.CheckBox cbPrintAdditions;
        /// <summary>
        /// The three pickers are disabled in the designer, so only the handlers and the constructor
        /// change their values. Their visibility allows code outside the dialog to read or set them
        /// directly.
        /// </summary>
        public Core.Controls.ixdariaDateTimePicker dtpDate;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The mid-year flag affects the dates only through halfYear_CheckedChanged and the year
        /// handlers; SaveData also copies it as HalfYear.
        /// </summary>
        public System.Windows.Forms.CheckBox halfYear;
        /// <summary>
        /// The mask "9999" accepts up to four digits. The handlers act only once the box holds a
        /// full four-digit year.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtbYearEnd;
        private System.Windows.Forms.MaskedTextBox mtbYearBegin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        public Core.Controls.ixdariaDateTimePicker dtpDateEnd;
        public Core.Controls.ixdariaDateTimePicker dtpDateBegin;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox cbExcludeDepartured;
        public CheckBox PrimaryRegOnly;
        private CheckBox cbPageNum;
        private Core.Controls.ixdariaSeparator ixdariaSeparator4;
    }
}
