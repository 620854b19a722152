/*
 * The OK and Отмена buttons of the resident-selection parameters dialog set DialogResult and
 * close; callers then read the public radio buttons and birth-place checkbox.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    public partial class fmLivReg : Form
    {
        public fmLivReg()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
