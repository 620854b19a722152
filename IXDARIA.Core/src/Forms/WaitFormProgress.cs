/*
 * Keeps one static, topmost, non-modal progress window. Show creates it when missing or disposed
 * and sets the text and range, and the other calls update the text and the bar. Suspend and Resume
 * hide and reshow the window, and Close disposes it. Every method besides Show does nothing while
 * no window exists.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Немодальное окно с ходом длительной операции
    /// </summary>
    public class WaitFormProgress : Form
    {
        private static WaitFormProgress _Form;

        private readonly Label lbText;
        private readonly ProgressBar pbProgress;

        private WaitFormProgress()
        {
            lbText = new Label { Location = new Point(12, 9), Size = new Size(376, 36), TextAlign = ContentAlignment.MiddleCenter };
            pbProgress = new ProgressBar { Location = new Point(12, 50), Size = new Size(376, 20) };
            Controls.Add(lbText);
            Controls.Add(pbProgress);
            ClientSize = new Size(400, 82);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Подождите...";
        }

        public static void Show(string text, int startProgress, int endProgress)
        {
            if (_Form == null || _Form.IsDisposed)
                _Form = new WaitFormProgress();
            _Form.lbText.Text = text;
            _Form.pbProgress.Minimum = 0;
            // Minimum is reset to 0 first, Maximum becomes the larger bound, and then Minimum and
            // Value take the start. Example: (0, 100) gives the range 0..100 at 0, and (10, 5)
            // gives 10..10 at 10.
            _Form.pbProgress.Maximum = endProgress > startProgress ? endProgress : startProgress;
            _Form.pbProgress.Minimum = startProgress;
            _Form.pbProgress.Value = startProgress;
            if (!_Form.Visible)
                ((Form)_Form).Show();
            // Repaints immediately, since a long operation on the UI thread would hold up normal
            // painting.
            _Form.Refresh();
        }

        public static void SetText(string text)
        {
            if (_Form == null)
                return;
            _Form.lbText.Text = text;
            _Form.Refresh();
        }

        public static void SetProgress(int progress)
        {
            if (_Form == null)
                return;
            ProgressBar pb = _Form.pbProgress;
            // The value is clamped into range because ProgressBar rejects an out-of-range Value:
            // with 0..100, 150 becomes 100 and -5 becomes 0.
            pb.Value = progress < pb.Minimum ? pb.Minimum : progress > pb.Maximum ? pb.Maximum : progress;
            _Form.Refresh();
        }

        public static void UpdateMaximum(int endProgress)
        {
            // Changes only the upper bound, without a repaint.
            if (_Form != null)
                _Form.pbProgress.Maximum = endProgress;
        }

        public static void Increment()
        {
            // Goes through SetProgress, so repeated calls stop at Maximum.
            if (_Form != null)
                SetProgress(_Form.pbProgress.Value + 1);
        }

        /// <summary>
        /// Временно скрыть окно (например, на время диалога)
        /// </summary>
        public static void Suspend()
        {
            if (_Form != null)
                _Form.Hide();
        }

        public static void Resume()
        {
            // Shows the existing window whether or not Suspend hid it; does nothing after Close.
            if (_Form == null)
                return;
            ((Form)_Form).Show();
            _Form.Refresh();
        }

        public static new void Close()
        {
            if (_Form == null)
                return;
            // The window is disposed rather than closed and the reference is cleared, so the next
            // Show builds a new window.
            _Form.Dispose();
            _Form = null;
        }
    }
}
