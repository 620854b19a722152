/*
 * Shows a looping busy bar on its own thread: Show_progress creates the form on a thread-pool
 * thread and runs it modally there, and Close_progressbar closes it from any thread. The _sync
 * lock guards the shared form reference and the close flag between the two threads.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Operations;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.Operations
{
    public partial class Progress_bar : Form
    {
        public Progress_bar()
        {
            InitializeComponent();
        }

        public void Progress_bar_Load(object sender, EventArgs e)
        {
            timer.Start();
        }

        /// <summary>
        /// With the designer's 10 ms interval and Maximum of 600, the value climbs to 600 and
        /// restarts at 1, looping until the form closes.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {
            if (progressBar.Value == 600)
            {
                progressBar.Value = 1;
            }
            else
            {
                progressBar.Value += 1;
            }
        }
    }

    public static class WaitProgress_bar
    {
        private static Progress_bar _progressBar;
        private static readonly object _sync = new object();
        private static bool _closeRequested;

        public static void Show_progress()
        {
            lock (_sync) { _closeRequested = false; }
            // ShowDialog runs its own message loop on the pool thread until the form closes.
            System.Threading.ThreadPool.QueueUserWorkItem(a =>
            {
                var bar = new Progress_bar();
                bar.Shown += (s, e) => { lock (_sync) { if (_closeRequested) bar.Close(); } };
                // The form is published only after the Shown handler is attached, so a later close
                // reaches it either by BeginInvoke or through that handler.
                lock (_sync) { _progressBar = bar; }
                bar.ShowDialog();
            });
        }

        public static void Close_progressbar()
        {
            // Close is marshalled to the thread that created the form. A call made before the form
            // is shown is recorded and the form closes itself once shown.
            lock (_sync)
            {
                _closeRequested = true;
                var bar = _progressBar;
                // A form without a handle cannot take BeginInvoke; the flag set above covers that
                // case.
                if (bar != null && bar.IsHandleCreated)
                    bar.BeginInvoke(new MethodInvoker(() => { bar.Close(); }));
            }
        }
    }

}
