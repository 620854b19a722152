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
        /// Value runs 1..600 and wraps, advancing one step per tick at a nominal 10 ms interval, so
        /// one cycle is about 6 seconds.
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

        public static void Show_progress()
        {
            // ShowDialog runs its own message loop on a pool thread, so the bar keeps moving while
            // the calling thread is busy.
            System.Threading.ThreadPool.QueueUserWorkItem(a =>
            {
                _progressBar = new Progress_bar();
                _progressBar.ShowDialog();
            });
        }

        public static void Close_progressbar()
        {
            // Close is marshalled to the thread that created the form. A call made before the pool
            // thread has assigned the form does nothing.
            if (_progressBar != null)
                _progressBar.BeginInvoke(new MethodInvoker(() => { _progressBar.Close(); }));
        }
    }

}
