/*
 * Shows an address as read-only, scrollable multiline text next to two small image buttons. The
 * accept button raises OnSelect and leaves the text unchanged. The cancel button empties the text
 * and then raises OnClear. The cancel button is enabled only while the text is non-empty; the
 * TextChanged handler keeps it in step, so setting Text or AddressText from outside updates it
 * too.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
    public partial class AddressSelector : UserControl
    {
        public AddressSelector()
        {
            this.InitializeComponent();
        }

        public string AddressText
        {
            get { return this.tb.Text; }
            set { this.tb.Text = value; }
        }

        /// <summary>
        /// Declared with new, so this redirect applies only through an AddressSelector reference;
        /// through a Control reference the base Text is used.
        /// </summary>
        public new string Text
        {
            get
            {
                return AddressText;
            }

            set
            {
                AddressText = value;
            }
        }

        public event EventHandler OnSelect;

        public event EventHandler OnClear;

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (this.OnSelect != null)
            {
                this.OnSelect(this, EventArgs.Empty);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Emptying the text first runs tb_TextChanged, which disables the cancel button before
            // OnClear subscribers run.
            this.AddressText = string.Empty;
            if (this.OnClear != null) { this.OnClear(this, EventArgs.Empty); }
        }

        private void tb_TextChanged(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = !string.IsNullOrEmpty(this.tb.Text);
        }
    }
}
