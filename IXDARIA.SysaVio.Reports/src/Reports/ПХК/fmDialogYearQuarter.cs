using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.Reports.ПХК
{
    /// <summary>
    /// Диалог выбора квартала и года (fmDialogYearQuareterAndPlace без выбора поселения)
    /// </summary>
    public class fmDialogYearQuarter : Form
    {
        private readonly ComboBox cbQuarter;
        private readonly MaskedTextBox tbYear;
        private readonly Label lbNameToQuarter;

        public fmDialogYearQuarter()
        {
            lbNameToQuarter = new Label { Text = "Сформировать на", Location = new Point(12, 15), AutoSize = true };
            cbQuarter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(140, 12), Width = 50 };
            cbQuarter.Items.AddRange(new object[] { "1", "2", "3", "4" });
            var lbQuarter = new Label { Text = "квартал", Location = new Point(195, 15), AutoSize = true };
            tbYear = new MaskedTextBox { Mask = "0000", Location = new Point(250, 12), Width = 45 };
            var lbYear = new Label { Text = "года", Location = new Point(300, 15), AutoSize = true };
            var btOk = new ixdariaButton { Text = "OK", Location = new Point(160, 50), Size = new Size(85, 28) };
            btOk.Click += btOk_Click;
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(251, 50), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { lbNameToQuarter, cbQuarter, lbQuarter, tbYear, lbYear, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(348, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Выбор квартала и года";

            int currentQuarter = (int)Math.Ceiling(DateTime.Now.Month / 3d);
            tbYear.Text = (DateTime.Now.Year - (currentQuarter == 1 ? 1 : 0)).ToString();
            cbQuarter.SelectedIndex = (currentQuarter == 1 ? 4 : currentQuarter - 1) - 1;
        }

        public int Quarter
        {
            get { return cbQuarter.SelectedIndex + 1; }
        }

        public int Year
        {
            get { return int.Parse(tbYear.Text); }
        }

        public void setNameToQuarter(string name)
        {
            lbNameToQuarter.Text = name ?? string.Empty;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            int year;
            if (!int.TryParse(tbYear.Text, out year) || year < 1900 || year > DateTime.Now.Year)
            {
                MessageBox.Show("Неверно указан год.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
