/*
 * Combo box that can be emptied. In DropDownList mode, a plain Delete or Escape with no Shift,
 * Ctrl or Alt calls Clear, and any change to empty text also calls Clear.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    public class ixdariaComboBox : ComboBox
    {
        public ixdariaComboBox()
            : base()
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Escape)
                {
                    if (!e.Shift && !e.Control && !e.Alt)
                        Clear();
                }
            }
        }

        public void Clear()
        {
            // SelectedValue is set only when a ValueMember is configured. SelectedValueChanged is
            // raised directly, so listeners hear of the clear.
            if (!String.IsNullOrEmpty(ValueMember))
                this.SelectedValue = DBNull.Value;
            this.SelectedItem = null;
            base.OnSelectedValueChanged(EventArgs.Empty);
            this.SelectedIndex = -1;
            // Под Mono SelectedIndex = -1 оставляет в поле текст прежнего пункта
            this.Text = String.Empty;
        }

        protected override void OnTextChanged(EventArgs e)
        {
 	        base.OnTextChanged(e);
            if (Text == String.Empty)
                Clear();
        }
    }
}
