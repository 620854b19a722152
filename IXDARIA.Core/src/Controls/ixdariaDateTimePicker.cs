/*
 * Date picker that can hold no date and lets the user type a date as digits. A masked text box
 * laid over the picker is shown on enter and on focus, and hidden on leave, when its text is
 * parsed back into Value; pressing Return runs the same parse. The isNull flag, not the base date,
 * decides whether the control has a value: while it is set, the getters return null or empty text
 * and the picker shows the blank placeholder format. Every change of the base date rewrites the
 * editor text, which keeps the two in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public class ixdariaDateTimePicker : DateTimePicker
    {
        private MaskedTextBox _Editor;
        /// <summary>
        /// Two-digit years up to this value map to the 2000s and larger ones to the 1900s; by
        /// default it is ten years past the current two-digit year.
        /// </summary>
        public int ShortYearDelimiter { get; set; } = DateTime.Now.Year % 100 + 10;
        /// <summary>
        /// True while the control holds no date; base.Value still holds some date then, and every
        /// getter ignores it.
        /// </summary>
        private bool isNull = true;
        private string _NullFormat = "__.__.____";
        private string _NotNullFormat = "dd.MM.yyyy";
        public ixdariaDateTimePicker()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = _NullFormat;
            Width = 83;

            _Editor = new MaskedTextBox();
            _Editor.BorderStyle = BorderStyle.None;
            _Editor.Mask = "99/99/9999";
            _Editor.Top = 2;
            _Editor.Left = 2;
            _Editor.TabStop = false;
            // The editor is sized to the measured width of a full mask, so it is just wide enough
            // for all the digits.
            _Editor.Width = (int)CreateGraphics().MeasureString("99/99/9999", Font, Width).Width;
            _Editor.Height = Height;
            _Editor.Parent = this;
            _Editor.Hide();
            _Editor.TextChanged += _Editor_TextChanged;
            _Editor.KeyDown += _Editor_KeyDown;

            ValueChanged += DateTimePickerEx_ValueChanged;
            MinimumSize = new Size(83, Height);

            SizeChanged += DateTimePickerEx_SizeChanged;
            this.GotFocus += mscDateTimePicker_GotFocus;
        }

        private void _Editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits the typed text by running the leave logic, which parses and hides the
            // editor without moving focus.
            if (e.KeyCode == Keys.Return)
                OnLeave(EventArgs.Empty);
        }

        private void mscDateTimePicker_GotFocus(object sender, EventArgs e)
        {
            // Focus is passed on to the editor with all ten mask positions selected, so typing
            // replaces the whole date.
            _Editor.Focus();
            _Editor.Select(0, 10);
        }

        private void _Editor_TextChanged(object sender, EventArgs e)
        {
        }

        private void DateTimePickerEx_SizeChanged(object sender, EventArgs e)
        {
            if (Width < 83)
                Width = 83;
        }

        private void DateTimePickerEx_ValueChanged(object sender, EventArgs e)
        {
            // only the date the mask holds: Mono's MaskedTextBox keeps the text that does not fit the mask (the time)
            _Editor.Text = base.Value.Date.ToString("dd.MM.yyyy");
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            // A date picked in the calendar changes only base.Value; raising ValueChanged copies
            // it into the editor, and isNull clears only when that text is parsed on leave.
            OnValueChanged(EventArgs.Empty);
            _Editor.Focus();
        }
        protected override void OnEnter(EventArgs e)
        {
            // An empty control opens its calendar on today's date, but isNull stays set, so the
            // editor below still shows the blank mask.
            if (isNull)
                base.Value = DateTime.Now;

            if (!isNull)
                _Editor.Text = base.Value.Date.ToString("dd.MM.yyyy");
            else
                _Editor.Text = "  .  .";
            _Editor.Show();
            _Editor.Focus();
            _Editor.SelectAll();
            base.OnEnter(e);
        }
        /// <summary>
        /// Expands a year part to four digits: with a delimiter of 34, "5" becomes "2005" and "45"
        /// becomes "1945"; a part that does not parse counts as 0 and gets "20".
        /// </summary>
        private string GetYear(string s)
        {
            if (s.Length == 4)
                return s;

            int year;
            string result = string.Empty;

            int.TryParse(s, out year);
            if (s.Length == 1)
                s = "0" + s;

            if (year >= 0 && year <= ShortYearDelimiter)
                result = "20" + s;
            else
                result = "19" + s;

            return result;
        }
        private void ParseEditor()
        {
            if (_Editor.Text == "  .  .")
            {
                Value = null;
                return;
            }

            string s = _Editor.Text;
            try
            {
                int day;
                // Day, month and year are read at fixed offsets around the two separators; a part
                // that fails to parse becomes 0.
                int.TryParse(s.Substring(0, 2), out day);
                int month;
                int.TryParse(s.Substring(3, 2), out month);
                int year;
                int.TryParse(GetYear(s.Substring(6)), out year);

                // A zero part keeps the previous date, and only an already empty control is reset
                // to null; an impossible date such as day 31 of month 2 throws and is cleared to
                // null below.
                if (day != 0 && year != 0 && month != 0)
                    Value = new DateTime(year, month, day);
                else if (Value == null || Value == DBNull.Value)
                    Value = null;
            }

            catch
            {
                Value = null;
            }

        }
        protected override void OnLeave(EventArgs e)
        {
            ParseEditor();
            _Editor.Hide();
            base.OnLeave(e);
        }

        #region Public Methods/Properties
        public string FormattedValue
        {
            get { return (isNull ? "" : base.Value.ToShortDateString()); }
        }
        public string Year
        {
            get
            {
                if (!isNull)
                    return base.Value.Year.ToString();
                return string.Empty;
            }
        }
        public DateTime? NullableValue
        {
            get { return (isNull ? null : (DateTime?)base.Value); }
        }
        [Bindable(true)]
        public new object Value
        {
            get { return (isNull ? null : (object)base.Value); }
            set
            {
                // DBNull counts as empty so that data binding can clear the control.
                if (value == null || value == DBNull.Value)
                {
                    isNull = true;
                    // ValueChanged is raised here so the editor text is rewritten before the
                    // picker switches to the blank format.
                    OnValueChanged(EventArgs.Empty);
                    SetToNull();

                    return;
                }
                isNull = false;
                // Any non-null value that is not a DateTime fails this cast.
                base.Value = (DateTime)value;
                SetToValue();
            }
        }
        [Bindable(true)]
        public object ShortDateTime
        {
            get { return (isNull ? null : base.Value.ToShortDateString()); }

        }
        private void SetToNull()
        {
            if (Format != DateTimePickerFormat.Custom)
                Format = DateTimePickerFormat.Custom;
            CustomFormat = _NullFormat;
        }
        private void SetToValue()
        {
            if (Format != DateTimePickerFormat.Custom)
                Format = DateTimePickerFormat.Custom;
            CustomFormat = _NotNullFormat;
        }
        [Bindable(false)]
        [Browsable(false)]
        [ReadOnly(true)]
        public string DatabaseValue
        {
            get
            {
                if (Value == null)
                    return "NULL";
                if (DBNull.Value.Equals(Value))
                    return "NULL";
                // Quoted literal in the day.month.year form that Firebird reads whatever the client's
                // culture, or the unquoted word NULL for an empty date.
                return "'" + ((DateTime)Value).ToString("dd.MM.yyyy") + "'";
            }
        }
        public string NullValue
        {
            // Always empty, and assignments are ignored.
            get { return ""; }
            set { }
        }

        #endregion
    }
}
