/*
 * Keeps one static, topmost, non-modal message window. Show creates it when missing or disposed,
 * sets the text and repaints at once, and Close disposes it and clears the reference.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Немодальное окно "Подождите..." на время длительной операции. Close можно вызывать и без Show
    /// </summary>
    public class WaitForm : Form
    {
        private static WaitForm _Form;

        private readonly Label lbText;

        private WaitForm()
        {
            lbText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lbText);
            ClientSize = new Size(360, 80);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Подождите...";
        }

        public static void Show(string text)
        {
            if (_Form == null || _Form.IsDisposed)
                _Form = new WaitForm();
            _Form.lbText.Text = text;
            // The cast calls the inherited instance Show() rather than this class's static Show.
            if (!_Form.Visible)
                ((Form)_Form).Show();
            // Repaints immediately, since a long operation on the UI thread would hold up normal
            // painting.
            _Form.Refresh();
        }

        public static new void Close()
        {
            if (_Form == null)
                return;
            _Form.Dispose();
            _Form = null;
        }
    }
}
