/*
 * Lays a masked text box over a date picker for typed dates and keeps an isNull flag beside the
 * base control, which always holds some date. Typed text becomes a date in ParseEditor, which runs
 * when focus leaves, when Enter is pressed and when the picker regains focus. The Value setter
 * updates the flag, the custom format pattern and the editor text together, and _isSetMode keeps
 * the ValueChanged handler from overwriting that text meanwhile. DatabaseValue turns the result
 * into a quoted day.month.year literal or the word NULL.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Data-bound variant: an empty date reads back as DBNull.Value instead of null, for database
    /// binding.
    /// </summary>
    public class ixdariaDBDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Overlay for typed input, visible only between OnEnter and OnLeave; the Value getter
        /// checks its visibility.
        /// </summary>
        protected MaskedTextBox _Editor;
        /// <summary>
        /// Window is 20 years here: in 2024 the value is 44, so "44" gives 2044 and "45" gives
        /// 1945.
        /// </summary>
        public int ShortYearDelimiter { get; set; } = DateTime.Now.Year % 100 + 20;
        /// <summary>
        /// Starts true, so a new picker reads back as empty until a date is assigned.
        /// </summary>
        private bool isNull = true;
        /// <summary>
        /// While true, ValueChanged leaves the editor text alone so the setter's own text is kept.
        /// </summary>
        private bool _isSetMode;
        /// <summary>
        /// Editor text when the mask holds no digits; the setter writes it for an empty date and
        /// the getter compares against it.
        /// </summary>
        private string _nullMaskValue = "  .  .";
        private string _NullFormat = "__.__.____";
        private string _NotNullFormat = "dd.MM.yyyy";
        public ixdariaDBDateTimePicker()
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
            // Sizes the editor to a full mask string in the current font so all ten characters
            // fit.
            _Editor.Width = (int)CreateGraphics().MeasureString("99/99/9999", Font, Width).Width;
            _Editor.Height = Height;
            _Editor.Parent = this;
            _Editor.Hide();
            _Editor.KeyDown += _Editor_KeyDown;

            ValueChanged += DateTimePickerEx_ValueChanged;
            MinimumSize = new Size(83, Height);

            SizeChanged += DateTimePickerEx_SizeChanged;
            this.GotFocus += mscDateTimePicker_GotFocus;
        }

        private void _Editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the leave path directly, which parses the text and hides the editor while
            // focus stays on the control.
            if (e.KeyCode == Keys.Return)
                OnLeave(EventArgs.Empty);
        }

        private void mscDateTimePicker_GotFocus(object sender, EventArgs e)
        {
            // Commits any text still in the editor before the editor takes focus again.
            this.ParseEditor();
            _Editor.Focus();
            _Editor.Select(0, 10);
        }

        private void DateTimePickerEx_SizeChanged(object sender, EventArgs e)
        {
            if (Width < 83)
                Width = 83;
        }

        private void DateTimePickerEx_ValueChanged(object sender, EventArgs e)
        {
            if (!_isSetMode)
                _Editor.Text = base.Value.Date.ToString();
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            // Raising ValueChanged after the calendar closes copies the picked date into the
            // editor text.
            OnValueChanged(EventArgs.Empty);
            _Editor.Focus();
        }
        protected override void OnEnter(EventArgs e)
        {
            // Unlike the other picker, entering never fills in today's date, so an empty field
            // stays empty.
            _Editor.Show();
            _Editor.Focus();
            _Editor.SelectAll();
            base.OnEnter(e);
        }
        private string GetYear(string s)
        {
            if (s.Length == 4)
                return s;

            int year;
            string result = string.Empty;

            // A failed parse leaves year at 0, which takes the 20xx branch.
            int.TryParse(s, out year);
            if (s.Length == 1)
                s = "0" + s;

            // With the property at 44, "9" is padded to "09" and gives "2009", while "87" gives
            // "1987".
            if (year >= 0 && year <= ShortYearDelimiter)
                result = "20" + s;
            else
                result = "19" + s;

            return result;
        }
        protected void ParseEditor()
        {
            // Same literal as _nullMaskValue; an untouched mask means an empty date.
            if (_Editor.Text == "  .  .")
            {
                Value = null;
                return;
            }

            string s = _Editor.Text;
            try
            {
                int day;
                // Day, month and year are read at positions 0, 3 and 6; text too short for these
                // makes Substring throw and lands in the catch.
                int.TryParse(s.Substring(0, 2), out day);
                int month;
                int.TryParse(s.Substring(3, 2), out month);
                int year;
                int.TryParse(GetYear(s.Substring(6)), out year);

                // A zero field counts as incomplete: an already empty picker is set empty again,
                // and a picker holding a date keeps it. For "07.03.9" the result is 7 March 2009.
                if (day != 0 && year != 0 && month != 0)
                    Value = new DateTime(year, month, day);
                else if (Value == null || Value == DBNull.Value)
                    Value = null;
            }

            catch
            {
                // Impossible dates such as month 13 throw in the DateTime constructor and clear
                // the value.
                Value = null;
            }

        }
        protected override void OnLeave(EventArgs e)
        {
            ParseEditor();
            // Hiding after parsing matters because the Value getter treats a visible editor with
            // the empty mask as a cleared date.
            _Editor.Hide();
            base.OnLeave(e);
        }

        #region Public Methods/Properties
        public string FormattedValue
        {
            get { return (isNull ? "" : base.Value.ToShortDateString()); }
        }
        public DateTime? NullableValue
        {
            get { return (isNull ? null : (DateTime?)base.Value); }
        }
        [Bindable(true)]
        public new object Value
        {
            get 
            { 
                // An empty mask on the visible editor clears the stored value as well, so the
                // getter also changes state.
                if(_Editor.Visible && _Editor.Text == _nullMaskValue)
                {
                    Value = null;
                    // Null dates come back as DBNull.Value, never as null.
                    return DBNull.Value;
                }
                
                return (isNull ? DBNull.Value : (object)base.Value); 
            }
            set 
            {
                // Suppresses the ValueChanged handler while the editor text is written here.
                _isSetMode = true;

                if (value == null || value == DBNull.Value)
                {
                    isNull = true;
                    // ValueChanged is raised while _isSetMode is true, so the handler leaves the
                    // editor text alone and the empty mask written next stays.
                    OnValueChanged(EventArgs.Empty);
                    _Editor.Text = _nullMaskValue;
                    SetToNull();
                }
                else
                {
                    isNull = false;
                    // Throws if value is not a boxed DateTime; any ValueChanged this raises is
                    // muted by _isSetMode.
                    base.Value = (DateTime)value;
                    SetToValue();
                    // The editor shows the short date string directly.
                    _Editor.Text = base.Value.ToShortDateString();
                }

                // Reset after both branches, so later ValueChanged events refresh the editor
                // again.
                _isSetMode = false;
            }
        }
        private void SetToNull()
        {
            if (Format != DateTimePickerFormat.Custom)
                Format = DateTimePickerFormat.Custom;
            // The underscore pattern makes the base control look empty while it still holds a
            // date.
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
                // Reading Value here can itself clear the date when the editor is visible and
                // holds the empty mask.
                if (Value == null)
                    return "NULL";
                if (DBNull.Value.Equals(Value))
                    return "NULL";
                // The literal always uses day.month.year regardless of culture, for example
                // '07.03.2009'.
                return "'" + ((DateTime)Value).ToString("dd.MM.yyyy") + "'";
            }
        }
        public string NullValue
        {
            // Always empty; assignments are ignored.
            get { return ""; }
            set { }
        }

        #endregion
    }
}
