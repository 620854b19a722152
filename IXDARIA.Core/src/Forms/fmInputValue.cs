/*
 * Asks for one text value in a modal dialog built in code, and keeps the dialog open until the
 * optional CheckData handlers accept the text; Value prefills the text box and returns its
 * contents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Ввод одного значения. Обработчик CheckData возвращает текст ошибки или пустую строку
    /// </summary>
    public class fmInputValue : Form
    {
        private readonly Label lbPrompt;
        private readonly TextBox tbValue;
        private readonly Button btOk;
        private readonly Button btCancel;

        /// <summary>
        /// Handlers receive the current text and return an error message; when several handlers are
        /// attached, only the last one's return value is used, as with any multicast delegate.
        /// </summary>
        public event MessageHandler CheckData;

        public fmInputValue(string prompt)
        {
            lbPrompt = new Label { Text = prompt, Location = new Point(12, 9), Size = new Size(360, 32) };
            tbValue = new TextBox { Location = new Point(12, 44), Size = new Size(360, 20) };
            // OK has no DialogResult of its own, so neither a click nor Enter (through
            // AcceptButton) closes the form before btOk_Click has validated the text.
            btOk = new Button { Text = "ОК", Location = new Point(216, 76), Size = new Size(75, 25) };
            btCancel = new Button { Text = "Отмена", Location = new Point(297, 76), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] { lbPrompt, tbValue, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(384, 113);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ввод значения";
        }

        public string Value
        {
            get { return tbValue.Text; }
            set { tbValue.Text = value; }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (CheckData != null)
            {
                string error = CheckData(Value);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbValue.Focus();
                    return;
                }
            }
            // Reached when there is no handler or the handler returns an empty result; assigning
            // DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
