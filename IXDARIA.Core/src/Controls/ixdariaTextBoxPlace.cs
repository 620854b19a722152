/*
 * Read-only text box whose value, PlaceText, changes only through a dialog. The dialog parses the
 * current text with a parser built from Database, and on OK the rebuilt string is stored back,
 * which sets Text and raises PlaceTextChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Поле места (адреса вне базы) только для чтения; место вводится по уровням в окне, открываемом кнопкой или F4
    /// </summary>
    public class ixdariaTextBoxPlace : ixdariaTextBoxButtons
    {
        /// <summary>
        /// Never null; an empty string stands for no value.
        /// </summary>
        private string _PlaceText = string.Empty;

        public ixdariaTextBoxPlace()
        {
            var btn = new ixdariaTextBoxButton
            {
                ImageNormal = TextBoxes.Res.home,
                ImageClick = TextBoxes.Res.home,
                ImageOver = TextBoxes.Res.home_over,
                ImageDisabled = TextBoxes.Res.home_dis,
                Hint = "Ввести место..."
            };
            btn.Click += (s, e) => EditPlace();
            Buttons.Add(btn);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F4) EditPlace(); };
            ReadOnly = true;
            // A read-only TextBox gets a grey background, so the window colour is set back.
            BackColor = System.Drawing.SystemColors.Window;
        }

        [Browsable(false)]
        public FbDatabase Database { get; set; }

        /// <summary>
        /// Заголовок окна ввода
        /// </summary>
        public string FormTitle { get; set; }

        /// <summary>
        /// Текст места; пустое значение - null
        /// </summary>
        [Bindable(true)]
        public object PlaceText
        {
            // An empty value is exposed as null so a bound column receives no text.
            get { return _PlaceText == string.Empty ? null : _PlaceText; }
            set
            {
                // null and DBNull both become an empty string.
                _PlaceText = value == null || value == DBNull.Value ? string.Empty : value.ToString();
                base.Text = _PlaceText;
                // Raised on every assignment, even when the value is unchanged.
                PlaceTextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler PlaceTextChanged;

        private void EditPlace()
        {
            if (!Enabled)
                return;
            // A new parser is built each time the dialog opens; with a null Database it uses only
            // its built-in type lists.
            using (var form = new ixdariaTextBoxPlaceEditForm(new ixdariaTextBoxPlaceEditPlaceParser(Database), FormTitle, _PlaceText))
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    PlaceText = form.PlaceText;
        }
    }
}
