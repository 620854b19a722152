using System.Windows.Forms;
using System.Threading;

namespace IXDARIA.Core.Controls
{
    public static class WaitProgressBar
    {
        private static IxdariaProgressBar _progressBar;

        public static void ShowProgress()
        {
            // The dialog runs its own message loop on a thread-pool thread, so the caller is not
            // blocked.
            ThreadPool.QueueUserWorkItem((WaitCallback)((object obj) => {
                WaitProgressBar._progressBar = new IxdariaProgressBar();
                WaitProgressBar._progressBar.ShowDialog();
            }), null);
        }

        public static void CloseProgressbar()
        {
            if (WaitProgressBar._progressBar != null)
            {
                // The close is marshalled onto the thread that owns the dialog. Nothing happens
                // while _progressBar is still null.
                WaitProgressBar._progressBar.BeginInvoke((MethodInvoker)(() => WaitProgressBar._progressBar.Close()));
            }
        }
    }
}
