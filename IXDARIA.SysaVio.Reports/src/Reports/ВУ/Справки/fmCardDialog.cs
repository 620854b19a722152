/*
 * Modal form that collects a date and a paper size; its public controls are read by the caller
 * once ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    // Для задания параметров формирования учетной карточки призывника
    internal partial class fmCardDialog : Form
    {
        public fmCardDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor first, so the controls exist before their caption is
        /// replaced.
        /// </summary>
        public fmCardDialog( string rb230Text)
            : this()
        {
            this.rbSize230.Text = rb230Text;
        }
       
        private void btnOK_Click ( object sender, EventArgs e )
        {
            // Warns when the picker holds no date.
            if (dtpDate.Value == null)
            {
                MessageBox.Show("Дата не может быть пустой!");
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
