using System.Windows.Forms;
using System.Threading;

namespace IXDARIA.Core.Controls
{
    public static class WaitProgressBar
    {
        private static IxdariaProgressBar _progressBar;
        private static volatile bool _closing;

        public static void ShowProgress()
        {
            _closing = false;
            // The dialog runs its own message loop on a thread-pool thread, so the caller is not
            // blocked.
            ThreadPool.QueueUserWorkItem((WaitCallback)((object obj) => {
                WaitProgressBar._progressBar = new IxdariaProgressBar();
                // A close asked for before the dialog could be shown closes it as soon as it shows.
                WaitProgressBar._progressBar.Shown += (s, e) => { if (_closing) ((Form)s).Close(); };
                WaitProgressBar._progressBar.ShowDialog();
            }), null);
        }

        public static void CloseProgressbar()
        {
            _closing = true;
            if (WaitProgressBar._progressBar != null && WaitProgressBar._progressBar.IsHandleCreated)
            {
                // The close is marshalled onto the thread that owns the dialog. Before the dialog
                // has a handle, its Shown handler closes it.
                WaitProgressBar._progressBar.BeginInvoke((MethodInvoker)(() => WaitProgressBar._progressBar.Close()));
            }
        }
    }
}
