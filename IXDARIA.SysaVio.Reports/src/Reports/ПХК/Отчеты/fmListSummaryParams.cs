/*
 * A parameter dialog for a multi-year walk-around report: the user picks a source (a street passed
 * in, or a book loaded from the database), a print form and a period of years, plus several print
 * options. InitData stores the street text and triggers LoadList, which fills or disables the book
 * list. The form radio buttons, the year text boxes and the mid-year checkbox all rewrite the
 * begin and end pickers. UpdateClosingDateFarms then moves the report-date and closing-date
 * pickers into the start year. ReportName turns the year span into a template name, and CheckData
 * returns an error text or an empty string.
 */
namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    using IXDARIA.Core.Collections;
    using IXDARIA.Core.Controls;
    using IXDARIA.Core.Forms;

    /// <summary>
    /// Most input controls are public fields, so their state is visible outside the form, along
    /// with ReportName, the year properties and GetClosingDateFarms.
    /// </summary>
    public class fmListSummaryParams : DataEditorDialog
    {
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent never assigns it, so it stays
        /// null here.
        /// </summary>
        private IContainer components = null;

        private Label label1;

        /// <summary>
        /// Its Text holds either the street passed to InitData or the placeholder text; CheckData
        /// compares against that exact placeholder to detect a missing street.
        /// </summary>
        public RadioButton rbStreet;

        public RadioButton rbBook;

        public ixdariaComboBox cboxBook;

        private ixdariaSeparator separatorLine2;

        private Panel panel1;

        private ixdariaSeparator ixdariaSeparator1;

        private Panel panel2;

        public RadioButton rbMSHPrint;

        public RadioButton rbCustomPrint;

        private ixdariaSeparator ixdariaSeparator2;

        public CheckBox cbShowHouseInfo;

        public CheckBox cbPrintAdditions;

        public CheckBox cbAddEmptyPage;

        public CheckBox cbExcludeDepartured;

        public ixdariaDateTimePicker dtpDate;

        public CheckBox PrimaryRegOnly;

        public CheckBox cbOrderByHouseNumbers;

        public CheckBox cbSkipClosedFarms;

        private Label label4;

        public CheckBox cbEmptyFarms;

        /// <summary>
        /// Enabled only while cbEmptyFarms is checked; the KeyPress filter limits typing to digits.
        /// </summary>
        public TextBox tbEmptyFarmsNumber;

        /// <summary>
        /// Its year is kept equal to BookStartYear by UpdateClosingDateFarms, and its visibility
        /// follows cbSkipClosedFarms.
        /// </summary>
        public ixdariaDateTimePicker wDTPicClosingDateFarms;

        private Label label2;

        /// <summary>
        /// Disabled in the designer, so only code writes it; its Year text is the source of
        /// BookStartYear, YearDiffirence and the rebasing in UpdateClosingDateFarms.
        /// </summary>
        public ixdariaDateTimePicker dtpDateBegin;

        public ixdariaDateTimePicker dtpDateEnd;

        private Label label3;

        private Label label5;

        /// <summary>
        /// Mask "9999" has no literals, so MaskFull and a Text length of 4 both mean all four
        /// digits are typed.
        /// </summary>
        private MaskedTextBox mtbYearBegin;

        private MaskedTextBox mtbYearEnd;

        public CheckBox halfYear;

        private Label label6;

        public CheckBox cbPageNum;

        private ixdariaSeparator ixdariaSeparator3;

        /// <summary>
        /// Street text from Params[0]; an empty string means no street was chosen, which InitData
        /// and the Shown handler both test.
        /// </summary>
        private string okato = string.Empty;

        /// <summary>
        /// The radio buttons in panel2 pick the template family: rbCustomPrint gives the Multi
        /// sheets, and otherwise the Минсельхоз sheets are used.
        /// </summary>
        public string ReportName
        {
            get
            {
                if (rbCustomPrint.Checked)
                {
                    // Template choice uses only the year difference: 0..4 picks the 5-year sheet,
                    // 5..6 the 7-year sheet, 7 and above the 10-year sheet. For example 2024..2028
                    // gives 4 and the 5-year sheet; 2024..2030 gives 6 and the 7-year sheet.
                    if (YearDiffirence <= 4)
                    {
                        return "ПХК.СкрытыеОтчеты.Обходной лист Multi 5 year";
                    }

                    if (YearDiffirence > 6)
                    {
                        return "ПХК.СкрытыеОтчеты.Обходной лист Multi 10 year";
                    }

                    return "ПХК.СкрытыеОтчеты.Обходной лист Multi 7 year";
                }

                // Ministry-recommended form: the same year-difference bands as the extended form,
                // mapped to the Минсельхоз templates.
                if (YearDiffirence <= 4)
                {
                    return "ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 5 year";
                }

                if (YearDiffirence > 6)
                {
                    return "ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 10 year";
                }

                return "ПХК.СкрытыеОтчеты.Обходной лист (Минсельхоз) Multi 7 year";
            }
        }

        /// <summary>
        /// Parsed anew on each read, so it always reflects the picker's current value.
        /// </summary>
        public int BookStartYear
        {
            get
            {
                // The year is read from the picker's Year text, not from the text box, so it
                // follows whatever the year handlers last wrote into dtpDateBegin.
                return int.Parse(this.dtpDateBegin.Year);
            }
        }

        public int BookEndYear
        {
            get
            {
                return int.Parse(this.dtpDateEnd.Year);
            }
        }

        /// <summary>
        /// If the start year is after the end year this is negative and falls into the 5-year band
        /// of ReportName; CheckData reports that case separately.
        /// </summary>
        public int YearDiffirence
        {
            get
            {
                // End year minus start year, so a period covering five calendar years gives 4. A
                // later end date of 31.12 instead of 01.07 does not change it.
                return int.Parse(this.dtpDateEnd.Year) - int.Parse(this.dtpDateBegin.Year);
            }
        }

        /// <summary>
        /// Scratch date string shared by both year handlers; each handler rebuilds it before
        /// parsing, so no value carries over between calls.
        /// </summary>
        string half = string.Empty;
        
        /// <summary>
        /// Defaults match the extended form: the current year through the current year plus 4, from
        /// 01.01 to 31.12.
        /// </summary>
        public fmListSummaryParams()
        {
            this.InitializeComponent();
            // dtpDateBegin is set before the closing picker, because assigning the closing picker
            // raises ValueChanged, and UpdateClosingDateFarms reads BookStartYear from
            // dtpDateBegin.
            this.dtpDate.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
            this.dtpDateBegin.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
            // The year text boxes are set after the pickers, so their TextChanged handlers rewrite
            // the begin and end pickers from the typed years and call UpdateClosingDateFarms.
            this.dtpDateEnd.Value = new System.DateTime(System.DateTime.Now.Year + 4, 12, 31);
            this.wDTPicClosingDateFarms.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
            // The end year is typed before the begin year; while mtbYearBegin is still empty its
            // handler leaves dtpDateBegin alone, and UpdateClosingDateFarms uses the year already
            // set above.
            this.mtbYearEnd.Text = (System.DateTime.Now.Year + 4).ToString();
            this.mtbYearBegin.Text = System.DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Params[0] is expected to hold the selected street text, and an empty string means none.
        /// With no street the street option is disabled and the book option is forced on, which
        /// raises LoadList through CheckedChanged before the explicit call below.
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            // Params must hold at least one element, and its ToString result becomes the street
            // text.
            this.okato = Params[0].ToString();
            if (this.okato == string.Empty)
            {
                this.rbStreet.Text = "<улица не выбрана>";
                this.cbOrderByHouseNumbers.Enabled = false;
                this.rbStreet.Enabled = false;
                this.rbBook.Checked = true;
            }
            else
            {
                this.rbStreet.Text = this.okato;
            }

            // When a street is present, no CheckedChanged fires here. This call is what disables
            // the book list in that case, because rbStreet is checked.
            this.LoadList(this, System.EventArgs.Empty);
            // A new ToolTip is created on each InitData call and used only for the house-order
            // checkbox.
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            // The tooltip text contains a carriage return to break it across two lines.
            toolTip.SetToolTip(this.cbOrderByHouseNumbers, "При выборе данной опции формирование \rлистов происходит по выбранной улице");
            return true;
        }

        /// <summary>
        /// Shared CheckedChanged handler for both source radio buttons, so it runs twice on each
        /// switch: once for the button losing the check and once for the one gaining it.
        /// </summary>
        private void LoadList(object sender, System.EventArgs e)
        {
            if (this.rbBook.Checked)
            {
                // The book list is reloaded from pkniga_books on every switch to "by book", and
                // the selection is cleared each time, so the user has to pick a book again.
                if (!this.cbOrderByHouseNumbers.Checked)
                {
                    this.cboxBook.Items.Clear();
                    // Ids are cast to varchar so the reader can use GetString, and each id serves
                    // as both the stored object and the displayed title.
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = base.Database.ExecuteSQL("select cast (id as varchar(255)) from pkniga_books order by id");
                    while (reader.Read())
                    {
                        CustomCollectionItem item = new CustomCollectionItem();
                        item.Object = reader.GetString(0);
                        item.Title = reader.GetString(0);
                        this.cboxBook.Items.Add(item);
                    }

                    reader.Close();
                    this.cboxBook.Clear();
                    this.cboxBook.Text = string.Empty;
                    this.cboxBook.Enabled = true;
                    
                }
                else
                {
                    // Ordering by house numbers works only per street, so with that option checked
                    // the dialog switches back to the street option and disables the book list.
                    this.cboxBook.Enabled = false;
                    // Setting rbStreet re-enters LoadList through its CheckedChanged. There rbBook
                    // is no longer checked, so only the street branch runs.
                    this.rbStreet.Checked = true;
                }
            }

            // Runs after the book branch as well, so after a forced switch to street the combo
            // ends up disabled either way.
            if (rbStreet.Checked)
            {
                cboxBook.Enabled = false;
            }
        }

        /// <summary>
        /// Returns an empty string when the input passes, otherwise a message. Year messages are
        /// appended with no separator, so several failures are joined into one string.
        /// </summary>
        public override string CheckData()
        {
            // With a book chosen, the street checks are skipped. With no book chosen, the street
            // option passes only if a street was supplied.
            if (this.cboxBook.SelectedIndex == -1)
            {
                if (this.rbBook.Checked)
                {
                    return "Не выбрана ни одна книга!";
                }

                if (this.rbStreet.Text == "<улица не выбрана>")
                {
                    return "Не выбрана улица";
                }
            }

            // UpdateClosingDateFarms sets this picker to null when the start year lies outside the
            // picker's date range, and that is the case this catches.
            if (this.dtpDate.Value == null)
            {
                return "Не указана дата.";
            }

            string result = string.Empty;
            int startYear = 0;
            int endYear = 0;
            // Both years come from the pickers, not from the text boxes. A partially typed year
            // therefore leaves the previous picker year in force.
            startYear = int.Parse(this.dtpDateBegin.Year);
            endYear = int.Parse(this.dtpDateEnd.Year);
            
            // The start year must lie between 1900 and next year inclusive. For example, in 2024
            // the allowed range is 1900..2025.
            if (startYear != 0)
            {
                if (startYear < 1900 || startYear > System.DateTime.Now.Year + 1)
                {
                    result += "Неверно указан год!";
                }
            }
            else
            {
                result += "Неверно указан год!";
            }

            // Messages accumulate. In 2024, a period of 2030..2025 yields "Неверно указан
            // год!Неверный период", because 2030 exceeds 2025.
            if (startYear > endYear)
            {
                result += "Неверный период";
            }

            // A difference of 10 or more is rejected, so the widest period accepted is 10 calendar
            // years, for example 2020..2029.
            if (YearDiffirence >= 10)
            {
                result += "Период может быть не больше 10 лет";
            }

            return result;
        }

        /// <summary>
        /// Handles CheckedChanged on both form radio buttons. The extended form covers the current
        /// year and four years ahead and always prints additional data. The ministry form covers
        /// the four past years through the current year and lets the user add a blank page.
        /// </summary>
        private void SetBooksStartYear(object sender, System.EventArgs e)
        {
            // The year boxes are written first, and their handlers already set the pickers. The
            // explicit assignments that follow repeat the same dates, and the closing-picker
            // assignment triggers the rebasing into the start year. For example, in 2024 the
            // extended form gives 2024..2028.
            if (rbCustomPrint.Checked)
            {
                if (this.halfYear.Checked)
                {
                    this.mtbYearBegin.Text = System.DateTime.Now.Year.ToString();
                    this.mtbYearEnd.Text = (System.DateTime.Now.Year + 4).ToString();
                    this.dtpDateBegin.Value = new System.DateTime(System.DateTime.Now.Year, 7, 1);
                    // With the mid-year option, both ends of the period fall on 01.07.
                    this.dtpDateEnd.Value = new System.DateTime(System.DateTime.Now.Year + 4, 7, 1);
                    this.dtpDate.Value = new System.DateTime(System.DateTime.Now.Year, 7, 1);
                    this.wDTPicClosingDateFarms.Value = new System.DateTime(System.DateTime.Now.Year, 7, 1);
                    this.cbPrintAdditions.Checked = true;
                    // With the extended form, additional data is always printed and the blank page
                    // option is both disabled and cleared.
                    this.cbAddEmptyPage.Enabled = false;
                    this.cbAddEmptyPage.Checked = false;
                }
                else
                {
                    this.mtbYearBegin.Text = System.DateTime.Now.Year.ToString();
                    this.mtbYearEnd.Text = (System.DateTime.Now.Year + 4).ToString();
                    this.dtpDateBegin.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
                    this.dtpDateEnd.Value = new System.DateTime(System.DateTime.Now.Year + 4, 12, 31);
                    this.dtpDate.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
                    this.wDTPicClosingDateFarms.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
                    this.cbPrintAdditions.Checked = true;
                    this.cbAddEmptyPage.Enabled = false;
                    this.cbAddEmptyPage.Checked = false;
                }
            }

            // In 2024 this branch gives 2020..2024. With mid-year, the pickers read 01.07.2020 to
            // 01.07.2024; otherwise they read 01.01.2020 to 31.12.2024.
            if (rbMSHPrint.Checked)
            {
                if (this.halfYear.Checked)
                {
                    this.mtbYearBegin.Text = (System.DateTime.Now.Year - 4).ToString();
                    this.mtbYearEnd.Text = System.DateTime.Now.Year.ToString();
                    this.dtpDateBegin.Value = new System.DateTime(System.DateTime.Now.Year - 4, 7, 1);
                    this.dtpDateEnd.Value = new System.DateTime(System.DateTime.Now.Year, 7, 1);
                    this.dtpDate.Value = new System.DateTime(System.DateTime.Now.Year - 4, 7, 1);
                    this.wDTPicClosingDateFarms.Value = new System.DateTime(System.DateTime.Now.Year - 4, 7, 1);
                    // The blank page option becomes available, but its previous checked state is
                    // kept rather than reset.
                    this.cbPrintAdditions.Checked = false;
                    this.cbAddEmptyPage.Enabled = true;
                }
                else
                {
                    this.mtbYearBegin.Text = (System.DateTime.Now.Year - 4).ToString();
                    this.mtbYearEnd.Text = System.DateTime.Now.Year.ToString();
                    this.dtpDateBegin.Value = new System.DateTime(System.DateTime.Now.Year - 4, 1, 1);
                    this.dtpDateEnd.Value = new System.DateTime(System.DateTime.Now.Year, 12, 31);
                    this.dtpDate.Value = new System.DateTime(System.DateTime.Now.Year - 4, 1, 1);
                    this.wDTPicClosingDateFarms.Value = new System.DateTime(System.DateTime.Now.Year - 4, 1, 1);
                    this.cbPrintAdditions.Checked = false;
                    this.cbAddEmptyPage.Enabled = true;
                }
            }
        }

        private void cbOrderByHouseNumbers_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Only digits and backspace (character code 8) can be typed. Text pasted into the box is
        /// not filtered here.
        /// </summary>
        private void tbEmptyFarmsNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key, so letters, spaces and signs never reach the
            // text.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        
        private void cbEmptyFarms_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbEmptyFarms.Checked)
            {
                tbEmptyFarmsNumber.Enabled = true;
            }
            else
            {
                this.tbEmptyFarmsNumber.Enabled = false;
                // Clearing the count whenever the option is turned off keeps a stale number from
                // being read later.
                this.tbEmptyFarmsNumber.Text = null;
            }
        }
        
        private void fmListSummaryParams_Shown(object sender, System.EventArgs e)
        {
            // Only a notice. The dialog stays open, and InitData has already switched it to the
            // book option.
            if (okato == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("Чтобы сфромировать отчет по улице необходимо выбрать нужную улицу в дереве поселений!", "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        private void cbSkipClosedFarms_VisibleChanged(object sender, System.EventArgs e)
        {
            // The closing-date picker is shown and hidden together with its checkbox.
            this.wDTPicClosingDateFarms.Visible = this.cbSkipClosedFarms.Visible;
        }

        private void cbSkipClosedFarms_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// When no closing date is set, this falls back to the same month and day one year from
        /// now.
        /// </summary>
        public System.DateTime GetClosingDateFarms()
        {
            // The fallback is returned but not written back to the picker. For example, on
            // 15.03.2024 the result is 15.03.2025.
            if (this.wDTPicClosingDateFarms.Value == null)
            {
                System.DateTime now = System.DateTime.Now;
                now = now.AddYears(1);
                int year = now.Year;
                now = System.DateTime.Now;
                int month = now.Month;
                now = System.DateTime.Now;
                return new System.DateTime(year, month, now.Day);
            }

            // When set, the picker value is returned as is, already moved into the start year by
            // UpdateClosingDateFarms.
            return (System.DateTime)this.wDTPicClosingDateFarms.Value;
        }
        
        private void wDTPicClosingDateFarms_ValueChanged(object sender, System.EventArgs e)
        {
            // Any change, including one made by code, re-runs the rebasing of both date pickers.
            this.UpdateClosingDateFarms();
        }

        /// <summary>
        /// Keeps both date pickers in the start year of the book period: it keeps their day and
        /// month, replaces the year, and shows the year as fixed text in the format. If that year
        /// is outside a picker's range, the picker is set to null.
        /// </summary>
        private void UpdateClosingDateFarms()
        {
            System.Nullable<System.DateTime> val;
            // The start year must fall within the picker's own MinDate and MaxDate years before a
            // date in that year can be assigned.
            if (this.wDTPicClosingDateFarms.MinDate.Year <= this.BookStartYear && this.BookStartYear <= this.wDTPicClosingDateFarms.MaxDate.Year)
            {
                val = (System.Nullable<System.DateTime>)this.wDTPicClosingDateFarms.Value;
                // A null picker value starts from 01.01 of the start year, so the month and day
                // default to January 1st.
                System.DateTime closingDate = val.HasValue ? val.GetValueOrDefault() : new System.DateTime(this.BookStartYear, 1, 1);
                // Only the year is replaced. For example, 16.04.2010 with a start year of 2024
                // becomes 16.04.2024.
                closingDate = new System.DateTime(this.BookStartYear, closingDate.Month, closingDate.Day);
                // The year goes into the format as literal digits, so the picker always displays
                // the start year, whatever year its value holds.
                this.wDTPicClosingDateFarms.CustomFormat = string.Format("dd.MM.{0}", this.BookStartYear);
                this.wDTPicClosingDateFarms.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                val = (System.Nullable<System.DateTime>)this.wDTPicClosingDateFarms.Value;
                // The value is assigned only when it actually differs, because this method runs
                // from the closing picker's own ValueChanged handler and each assignment raises
                // that event again.
                if (!val.HasValue || closingDate != val.Value || this.wDTPicClosingDateFarms.Value == null)
                {
                    // This assignment raises ValueChanged and calls this method again. On that
                    // second pass the value already matches, so the recursion stops after one
                    // level.
                    this.wDTPicClosingDateFarms.Value = closingDate;
                }
            }
            else if (this.wDTPicClosingDateFarms.Value != null)
            {
                this.wDTPicClosingDateFarms.Value = null;
            }

            // dtpDate has no ValueChanged handler in this form, so assigning it here does not
            // re-enter this method.
            if (this.dtpDate.MinDate.Year <= this.BookStartYear && this.BookStartYear <= this.dtpDate.MaxDate.Year)
            {
                val = (System.Nullable<System.DateTime>)this.dtpDate.Value;
                System.DateTime date = val.HasValue ? val.GetValueOrDefault() : new System.DateTime(this.BookStartYear, 1, 1);
                date = new System.DateTime(this.BookStartYear, date.Month, date.Day);
                this.dtpDate.CustomFormat = string.Format("dd.MM.{0}", this.BookStartYear);
                this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                val = (System.Nullable<System.DateTime>)this.dtpDate.Value;
                if (!val.HasValue || date != val.Value || this.dtpDate.Value == null)
                {
                    this.dtpDate.Value = date;
                }
            }
            else if (this.dtpDate.Value != null)
            {
                this.dtpDate.Value = null;
            }
        }
        
        private void cbExcludeDepartured_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Called by the constructor, by SetBooksStartYear and by user typing. The pickers only
        /// move once the four-digit year is complete.
        /// </summary>
        private void mtbYearBegin_TextChanged(object sender, System.EventArgs e)
        {
            // The picker is updated only once all four digits are typed, because a partial year
            // cannot be parsed as a date.
            if (this.mtbYearBegin.MaskFull)
            {
                // Typing 2024 builds "01.01.2024", or "01.07.2024" with the mid-year option
                // checked.
                half = "01.01." + this.mtbYearBegin.Text;
                if (this.halfYear.Checked)
                {
                    half = "01.07." + this.mtbYearBegin.Text;
                }

                // The date strings are built in dd.MM.yyyy order and parsed with the current
                // culture, so they assume a culture that reads day first.
                this.dtpDateBegin.Value = System.DateTime.Parse(half);
            }

            // Runs even when the year is incomplete, and then rebases the pickers to the year
            // still held by dtpDateBegin.
            UpdateClosingDateFarms();
        }
        
        private void mtbYearEnd_TextChanged(object sender, System.EventArgs e)
        {
            if (this.mtbYearEnd.MaskFull)
            {
                // The end of the period is 31.12, or 01.07 with the mid-year option.
                half = "31.12." + this.mtbYearEnd.Text;
                if (this.halfYear.Checked)
                {
                    half = "01.07." + this.mtbYearEnd.Text;
                }

                // The end year is parsed the same way as the begin year, and a partial year leaves
                // dtpDateEnd unchanged.
                this.dtpDateEnd.Value = System.DateTime.Parse(half);
            }

            UpdateClosingDateFarms();
        }
        
        private void halfYear_CheckedChanged(object sender, System.EventArgs e)
        {
            // Moves every date in the dialog to 01.07 of its year, or back to 01.01 (31.12 for the
            // end), keeping the years already typed in the boxes.
            if (this.halfYear.Checked)
            {
                // An incomplete year box leaves its picker on its old date, so only completed
                // years are shifted.
                if (this.mtbYearEnd.Text.Length == 4)
                {
                    this.dtpDateEnd.Value = System.DateTime.Parse("01.07." + this.mtbYearEnd.Text);
                }

                if (this.mtbYearBegin.Text.Length == 4)
                {
                    this.dtpDateBegin.Value = System.DateTime.Parse("01.07." + this.mtbYearBegin.Text);
                    this.dtpDate.Value = System.DateTime.Parse("01.07." + this.mtbYearBegin.Text);
                    // The closing picker's ValueChanged fires here and rebases both dependent
                    // pickers, which are already in the start year.
                    this.wDTPicClosingDateFarms.Value = System.DateTime.Parse("01.07." + this.mtbYearBegin.Text);
                }

                return;
            }

            if (this.mtbYearEnd.Text.Length == 4)
            {
                this.dtpDateEnd.Value = System.DateTime.Parse("31.12." + this.mtbYearEnd.Text);
            }

            if (this.mtbYearBegin.Text.Length == 4)
            {
                // Unchecking restores the year-start dates: 01.01 for the begin, report and
                // closing dates, and 31.12 for the end.
                this.dtpDateBegin.Value = System.DateTime.Parse("01.01." + this.mtbYearBegin.Text);
                this.dtpDate.Value = System.DateTime.Parse("01.01." + this.mtbYearBegin.Text);
                this.wDTPicClosingDateFarms.Value = System.DateTime.Parse("01.01." + this.mtbYearBegin.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. separatorLine1, btOk and btCancel are not
        /// declared in this class and come from the base dialog. Each picker's ValueChanged handler
        /// is attached after its design-time Value, so that value raises no event here. The
        /// constructor then replaces these design-time dates.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.rbStreet = new System.Windows.Forms.RadioButton();
            this.rbBook = new System.Windows.Forms.RadioButton();
            this.cboxBook = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.separatorLine2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wDTPicClosingDateFarms = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cbSkipClosedFarms = new System.Windows.Forms.CheckBox();
            this.PrimaryRegOnly = new System.Windows.Forms.CheckBox();
            this.cbPrintAdditions = new System.Windows.Forms.CheckBox();
            this.cbAddEmptyPage = new System.Windows.Forms.CheckBox();
            this.cbExcludeDepartured = new System.Windows.Forms.CheckBox();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbMSHPrint = new System.Windows.Forms.RadioButton();
            this.rbCustomPrint = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ixdariaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.cbShowHouseInfo = new System.Windows.Forms.CheckBox();
            this.cbOrderByHouseNumbers = new System.Windows.Forms.CheckBox();
            this.cbEmptyFarms = new System.Windows.Forms.CheckBox();
            this.tbEmptyFarmsNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDateBegin = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.dtpDateEnd = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mtbYearBegin = new System.Windows.Forms.MaskedTextBox();
            this.mtbYearEnd = new System.Windows.Forms.MaskedTextBox();
            this.halfYear = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbPageNum = new System.Windows.Forms.CheckBox();
            this.ixdariaSeparator3 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 417);
            this.separatorLine1.Size = new System.Drawing.Size(330, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(93, 425);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(174, 425);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Выберите параметры формирования листов:";
            // 
            // rbStreet
            // 
            this.rbStreet.AutoSize = true;
            this.rbStreet.Checked = true;
            this.rbStreet.Location = new System.Drawing.Point(60, 19);
            this.rbStreet.Name = "rbStreet";
            this.rbStreet.Size = new System.Drawing.Size(183, 17);
            this.rbStreet.TabIndex = 4;
            this.rbStreet.TabStop = true;
            this.rbStreet.Text = "По улице (населенному пункту)";
            this.rbStreet.UseVisualStyleBackColor = true;
            this.rbStreet.CheckedChanged += new System.EventHandler(this.LoadList);
            // 
            // rbBook
            // 
            this.rbBook.AutoSize = true;
            this.rbBook.Location = new System.Drawing.Point(60, 42);
            this.rbBook.Name = "rbBook";
            this.rbBook.Size = new System.Drawing.Size(71, 17);
            this.rbBook.TabIndex = 5;
            this.rbBook.Text = "По книге";
            this.rbBook.UseVisualStyleBackColor = true;
            this.rbBook.CheckedChanged += new System.EventHandler(this.LoadList);
            // 
            // cboxBook
            // 
            this.cboxBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboxBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxBook.FormattingEnabled = true;
            this.cboxBook.Location = new System.Drawing.Point(6, 65);
            this.cboxBook.Name = "cboxBook";
            this.cboxBook.Size = new System.Drawing.Size(330, 21);
            this.cboxBook.TabIndex = 6;
            // 
            // separatorLine2
            // 
            this.separatorLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine2.Location = new System.Drawing.Point(5, 254);
            this.separatorLine2.Name = "separatorLine2";
            this.separatorLine2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.GridBorder;
            this.separatorLine2.Size = new System.Drawing.Size(331, 10);
            this.separatorLine2.TabIndex = 10;
            this.separatorLine2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.wDTPicClosingDateFarms);
            this.panel1.Controls.Add(this.cbSkipClosedFarms);
            this.panel1.Controls.Add(this.PrimaryRegOnly);
            this.panel1.Controls.Add(this.cbPrintAdditions);
            this.panel1.Controls.Add(this.cbAddEmptyPage);
            this.panel1.Controls.Add(this.cbExcludeDepartured);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Location = new System.Drawing.Point(4, 263);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 120);
            this.panel1.TabIndex = 11;
            // 
            // wDTPicClosingDateFarms
            // 
            this.wDTPicClosingDateFarms.CustomFormat = "dd.MM.yyyy";
            this.wDTPicClosingDateFarms.Enabled = false;
            this.wDTPicClosingDateFarms.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.wDTPicClosingDateFarms.Location = new System.Drawing.Point(235, 95);
            this.wDTPicClosingDateFarms.MinimumSize = new System.Drawing.Size(83, 20);
            this.wDTPicClosingDateFarms.Name = "wDTPicClosingDateFarms";
            this.wDTPicClosingDateFarms.NullValue = "";
            this.wDTPicClosingDateFarms.ShortYearDelimiter = '$';
            this.wDTPicClosingDateFarms.Size = new System.Drawing.Size(83, 20);
            this.wDTPicClosingDateFarms.TabIndex = 24;
            this.wDTPicClosingDateFarms.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
            this.wDTPicClosingDateFarms.ValueChanged += new System.EventHandler(this.wDTPicClosingDateFarms_ValueChanged);
            // 
            // cbSkipClosedFarms
            // 
            this.cbSkipClosedFarms.AutoSize = true;
            this.cbSkipClosedFarms.Location = new System.Drawing.Point(3, 97);
            this.cbSkipClosedFarms.Name = "cbSkipClosedFarms";
            this.cbSkipClosedFarms.Size = new System.Drawing.Size(234, 17);
            this.cbSkipClosedFarms.TabIndex = 23;
            this.cbSkipClosedFarms.Text = "Исключать закрытые хозяйства на дату:";
            this.cbSkipClosedFarms.UseVisualStyleBackColor = true;
            this.cbSkipClosedFarms.Visible = false;
            this.cbSkipClosedFarms.CheckedChanged += new System.EventHandler(this.cbSkipClosedFarms_CheckedChanged);
            this.cbSkipClosedFarms.VisibleChanged += new System.EventHandler(this.cbSkipClosedFarms_VisibleChanged);
            // 
            // PrimaryRegOnly
            // 
            this.PrimaryRegOnly.AutoSize = true;
            this.PrimaryRegOnly.Checked = true;
            this.PrimaryRegOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrimaryRegOnly.Location = new System.Drawing.Point(3, 75);
            this.PrimaryRegOnly.Name = "PrimaryRegOnly";
            this.PrimaryRegOnly.Size = new System.Drawing.Size(279, 17);
            this.PrimaryRegOnly.TabIndex = 22;
            this.PrimaryRegOnly.Text = "Включать только постоянно зарегистрированных";
            this.PrimaryRegOnly.UseVisualStyleBackColor = true;
            this.PrimaryRegOnly.Visible = false;
            // 
            // cbPrintAdditions
            // 
            this.cbPrintAdditions.AutoSize = true;
            this.cbPrintAdditions.Checked = true;
            this.cbPrintAdditions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintAdditions.Location = new System.Drawing.Point(3, 52);
            this.cbPrintAdditions.Name = "cbPrintAdditions";
            this.cbPrintAdditions.Size = new System.Drawing.Size(254, 17);
            this.cbPrintAdditions.TabIndex = 21;
            this.cbPrintAdditions.Text = "Печать дополнительных сведений о жителях";
            this.cbPrintAdditions.UseVisualStyleBackColor = true;
            // 
            // cbAddEmptyPage
            // 
            this.cbAddEmptyPage.AutoSize = true;
            this.cbAddEmptyPage.Enabled = false;
            this.cbAddEmptyPage.Location = new System.Drawing.Point(3, 29);
            this.cbAddEmptyPage.Name = "cbAddEmptyPage";
            this.cbAddEmptyPage.Size = new System.Drawing.Size(257, 17);
            this.cbAddEmptyPage.TabIndex = 20;
            this.cbAddEmptyPage.Text = "Добавлять пустой лист для анкетных данных";
            this.cbAddEmptyPage.UseVisualStyleBackColor = true;
            // 
            // cbExcludeDepartured
            // 
            this.cbExcludeDepartured.AutoSize = true;
            this.cbExcludeDepartured.Checked = true;
            this.cbExcludeDepartured.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExcludeDepartured.Location = new System.Drawing.Point(3, 6);
            this.cbExcludeDepartured.Name = "cbExcludeDepartured";
            this.cbExcludeDepartured.Size = new System.Drawing.Size(178, 17);
            this.cbExcludeDepartured.TabIndex = 5;
            this.cbExcludeDepartured.Text = "Исключить выбывших на дату";
            this.cbExcludeDepartured.UseVisualStyleBackColor = true;
            this.cbExcludeDepartured.CheckedChanged += new System.EventHandler(this.cbExcludeDepartured_CheckedChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(185, 4);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.ShortYearDelimiter = '$';
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 4;
            this.dtpDate.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator1.Location = new System.Drawing.Point(6, 92);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.GridBorder;
            this.ixdariaSeparator1.Size = new System.Drawing.Size(331, 1);
            this.ixdariaSeparator1.TabIndex = 12;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbMSHPrint);
            this.panel2.Controls.Add(this.rbCustomPrint);
            this.panel2.Location = new System.Drawing.Point(2, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(334, 45);
            this.panel2.TabIndex = 13;
            // 
            // rbMSHPrint
            // 
            this.rbMSHPrint.AutoSize = true;
            this.rbMSHPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbMSHPrint.Location = new System.Drawing.Point(4, 26);
            this.rbMSHPrint.Name = "rbMSHPrint";
            this.rbMSHPrint.Size = new System.Drawing.Size(251, 17);
            this.rbMSHPrint.TabIndex = 1;
            this.rbMSHPrint.Text = "Форма по рекомендации Минсельхоз";
            this.rbMSHPrint.UseVisualStyleBackColor = true;
            this.rbMSHPrint.CheckedChanged += new System.EventHandler(this.SetBooksStartYear);
            // 
            // rbCustomPrint
            // 
            this.rbCustomPrint.AutoSize = true;
            this.rbCustomPrint.Checked = true;
            this.rbCustomPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbCustomPrint.Location = new System.Drawing.Point(4, 3);
            this.rbCustomPrint.Name = "rbCustomPrint";
            this.rbCustomPrint.Size = new System.Drawing.Size(148, 17);
            this.rbCustomPrint.TabIndex = 0;
            this.rbCustomPrint.TabStop = true;
            this.rbCustomPrint.Text = "Расширенная форма";
            this.rbCustomPrint.UseVisualStyleBackColor = true;
            this.rbCustomPrint.CheckedChanged += new System.EventHandler(this.SetBooksStartYear);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Период закладки книг";
            // 
            // ixdariaSeparator2
            // 
            this.ixdariaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator2.Location = new System.Drawing.Point(6, 151);
            this.ixdariaSeparator2.Name = "ixdariaSeparator2";
            this.ixdariaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.GridBorder;
            this.ixdariaSeparator2.Size = new System.Drawing.Size(331, 10);
            this.ixdariaSeparator2.TabIndex = 17;
            this.ixdariaSeparator2.TabStop = false;
            // 
            // cbShowHouseInfo
            // 
            this.cbShowHouseInfo.AutoSize = true;
            this.cbShowHouseInfo.Checked = true;
            this.cbShowHouseInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowHouseInfo.Location = new System.Drawing.Point(6, 211);
            this.cbShowHouseInfo.Name = "cbShowHouseInfo";
            this.cbShowHouseInfo.Size = new System.Drawing.Size(166, 17);
            this.cbShowHouseInfo.TabIndex = 18;
            this.cbShowHouseInfo.Text = "Печать данных о жилфонде";
            this.cbShowHouseInfo.UseVisualStyleBackColor = true;
            // 
            // cbOrderByHouseNumbers
            // 
            this.cbOrderByHouseNumbers.AutoSize = true;
            this.cbOrderByHouseNumbers.Location = new System.Drawing.Point(177, 211);
            this.cbOrderByHouseNumbers.Name = "cbOrderByHouseNumbers";
            this.cbOrderByHouseNumbers.Size = new System.Drawing.Size(167, 17);
            this.cbOrderByHouseNumbers.TabIndex = 19;
            this.cbOrderByHouseNumbers.Text = "Печатать по порядку домов";
            this.cbOrderByHouseNumbers.UseVisualStyleBackColor = true;
            this.cbOrderByHouseNumbers.Visible = false;
            this.cbOrderByHouseNumbers.CheckedChanged += new System.EventHandler(this.cbOrderByHouseNumbers_CheckedChanged);
            // 
            // cbEmptyFarms
            // 
            this.cbEmptyFarms.AutoSize = true;
            this.cbEmptyFarms.Location = new System.Drawing.Point(6, 234);
            this.cbEmptyFarms.Name = "cbEmptyFarms";
            this.cbEmptyFarms.Size = new System.Drawing.Size(149, 17);
            this.cbEmptyFarms.TabIndex = 20;
            this.cbEmptyFarms.Text = "Печатать пустые листы:";
            this.cbEmptyFarms.UseVisualStyleBackColor = true;
            this.cbEmptyFarms.CheckedChanged += new System.EventHandler(this.cbEmptyFarms_CheckedChanged);
            // 
            // tbEmptyFarmsNumber
            // 
            this.tbEmptyFarmsNumber.Enabled = false;
            this.tbEmptyFarmsNumber.Location = new System.Drawing.Point(157, 231);
            this.tbEmptyFarmsNumber.Name = "tbEmptyFarmsNumber";
            this.tbEmptyFarmsNumber.Size = new System.Drawing.Size(33, 20);
            this.tbEmptyFarmsNumber.TabIndex = 21;
            this.tbEmptyFarmsNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEmptyFarmsNumber_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "шт.";
            // 
            // dtpDateBegin
            // 
            this.dtpDateBegin.CustomFormat = "dd.MM.yyyy";
            this.dtpDateBegin.Enabled = false;
            this.dtpDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateBegin.Location = new System.Drawing.Point(129, 187);
            this.dtpDateBegin.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDateBegin.Name = "dtpDateBegin";
            this.dtpDateBegin.NullValue = "";
            this.dtpDateBegin.ShortYearDelimiter = '$';
            this.dtpDateBegin.Size = new System.Drawing.Size(83, 20);
            this.dtpDateBegin.TabIndex = 23;
            this.dtpDateBegin.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.CustomFormat = "dd.MM.yyyy";
            this.dtpDateEnd.Enabled = false;
            this.dtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateEnd.Location = new System.Drawing.Point(231, 187);
            this.dtpDateEnd.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.NullValue = "";
            this.dtpDateEnd.ShortYearDelimiter = '$';
            this.dtpDateEnd.Size = new System.Drawing.Size(83, 20);
            this.dtpDateEnd.TabIndex = 24;
            this.dtpDateEnd.Value = new System.DateTime(2010, 4, 16, 12, 37, 7, 156);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(217, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Период закладки книг";
            // 
            // mtbYearBegin
            // 
            this.mtbYearBegin.Location = new System.Drawing.Point(129, 161);
            this.mtbYearBegin.Mask = "9999";
            this.mtbYearBegin.Name = "mtbYearBegin";
            this.mtbYearBegin.Size = new System.Drawing.Size(38, 20);
            this.mtbYearBegin.TabIndex = 27;
            this.mtbYearBegin.TextChanged += new System.EventHandler(this.mtbYearBegin_TextChanged);
            // 
            // mtbYearEnd
            // 
            this.mtbYearEnd.Location = new System.Drawing.Point(189, 161);
            this.mtbYearEnd.Mask = "9999";
            this.mtbYearEnd.Name = "mtbYearEnd";
            this.mtbYearEnd.Size = new System.Drawing.Size(38, 20);
            this.mtbYearEnd.TabIndex = 28;
            this.mtbYearEnd.TextChanged += new System.EventHandler(this.mtbYearEnd_TextChanged);
            // 
            // halfYear
            // 
            this.halfYear.AutoSize = true;
            this.halfYear.Location = new System.Drawing.Point(236, 161);
            this.halfYear.Name = "halfYear";
            this.halfYear.Size = new System.Drawing.Size(101, 17);
            this.halfYear.TabIndex = 29;
            this.halfYear.Text = "Середина года";
            this.halfYear.UseVisualStyleBackColor = true;
            this.halfYear.CheckedChanged += new System.EventHandler(this.halfYear_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(171, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 24);
            this.label6.TabIndex = 30;
            this.label6.Text = "-";
            // 
            // cbPageNum
            // 
            this.cbPageNum.AutoSize = true;
            this.cbPageNum.Checked = true;
            this.cbPageNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPageNum.Location = new System.Drawing.Point(7, 393);
            this.cbPageNum.Name = "cbPageNum";
            this.cbPageNum.Size = new System.Drawing.Size(140, 17);
            this.cbPageNum.TabIndex = 31;
            this.cbPageNum.Text = "Нумеровать страницы";
            this.cbPageNum.UseVisualStyleBackColor = true;
            // 
            // ixdariaSeparator3
            // 
            this.ixdariaSeparator3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator3.Location = new System.Drawing.Point(5, 384);
            this.ixdariaSeparator3.Name = "ixdariaSeparator3";
            this.ixdariaSeparator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator3.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.GridBorder;
            this.ixdariaSeparator3.Size = new System.Drawing.Size(331, 10);
            this.ixdariaSeparator3.TabIndex = 33;
            this.ixdariaSeparator3.TabStop = false;
            // 
            // fmListSummaryParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(342, 454);
            this.Controls.Add(this.ixdariaSeparator3);
            this.Controls.Add(this.cbPageNum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.halfYear);
            this.Controls.Add(this.mtbYearEnd);
            this.Controls.Add(this.mtbYearBegin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDateEnd);
            this.Controls.Add(this.dtpDateBegin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbEmptyFarmsNumber);
            this.Controls.Add(this.cbEmptyFarms);
            this.Controls.Add(this.cbOrderByHouseNumbers);
            this.Controls.Add(this.cbShowHouseInfo);
            this.Controls.Add(this.ixdariaSeparator2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ixdariaSeparator1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.separatorLine2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboxBook);
            this.Controls.Add(this.rbBook);
            this.Controls.Add(this.rbStreet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmListSummaryParams";
            this.Text = "Параметры обходного листа";
            this.Shown += new System.EventHandler(this.fmListSummaryParams_Shown);
            this.Controls.SetChildIndex(this.rbStreet, 0);
            this.Controls.SetChildIndex(this.rbBook, 0);
            this.Controls.SetChildIndex(this.cboxBook, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.separatorLine2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ixdariaSeparator1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.ixdariaSeparator2, 0);
            this.Controls.SetChildIndex(this.cbShowHouseInfo, 0);
            this.Controls.SetChildIndex(this.cbOrderByHouseNumbers, 0);
            this.Controls.SetChildIndex(this.cbEmptyFarms, 0);
            this.Controls.SetChildIndex(this.tbEmptyFarmsNumber, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.dtpDateBegin, 0);
            this.Controls.SetChildIndex(this.dtpDateEnd, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.mtbYearBegin, 0);
            this.Controls.SetChildIndex(this.mtbYearEnd, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.halfYear, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cbPageNum, 0);
            this.Controls.SetChildIndex(this.ixdariaSeparator3, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
