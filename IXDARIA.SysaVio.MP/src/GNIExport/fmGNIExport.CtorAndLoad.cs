/*
 * Sets up the export form and, when it loads, fills the two year boxes with the current and
 * previous calendar year.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    public partial class fmGNIExport : Form
    {
        #region /* Системные функции */
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public fmGNIExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Загрузка формы
        /// </summary>
        private void fmGNIExport_Load(object sender, EventArgs e)
        {
            try
            {
                // For example, in 2024 box one gets 2024 and box two gets 2023. Any exception is
                // swallowed, so the form still opens.
                DateTime xDate = DateTime.Now;
                this.maskedTextBox1.Text = xDate.Year.ToString();
                this.maskedTextBox2.Text = xDate.AddYears(-1).Year.ToString();
            }
            catch { }
        }
        #endregion /* Системные функции */
    }
}
