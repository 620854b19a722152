/*
 * Dialog that collects a main year and quarter, a second year and quarter for the agricultural
 * part, and four percentage coefficients. The constructor presets the current quarter and the
 * quarter before it. OK checks the first year and quarter and the agricultural year before closing
 * with DialogResult.OK. The properties read the controls directly, so they are meant to be read
 * after that. The four coefficient boxes share one Enter/Leave pair that widens the mask while
 * typing and shrinks it to the digits entered.
 */
using System;
using System.Windows.Forms;

using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports
{
    /// <summary>
    /// Диалоговое окно ввода номера года и квартала.
    /// </summary>
    public partial class fmDialogYearQuarterWithCoef : Form
    {
        public int Quarter
        {
            // Maps the combo's zero-based index to quarters 1 to 4; with nothing selected it
            // yields 0.
            get { return comboBox1.SelectedIndex + 1; }
            private set { comboBox1.SelectedIndex = value - 1; }
        }

        public int Year
        {
            // int.Parse throws if the box does not hold a number.
            get { return int.Parse(maskedTextBox1.Text); }
        }

        public int QuarterForAgricultural
        {
            get { return comboBox2.SelectedIndex + 1; }
            private set { comboBox2.SelectedIndex = value - 1; }
        }

        public int YearForAgricultural
        {
            get { return int.Parse(maskedTextBox2.Text); }
        }

        public int? KpsCoef
        {
            // Drops the trailing percent sign from the masked text and trims the rest before
            // converting, so "54%" gives 54.
            get { return mtbKps.Text.Substring(0, mtbKps.Text.Length - 1).Trim().ToNullableInt(); }
        }

        public int? PigsCoef
        {
            get { return mtbPigs.Text.Substring(0, mtbPigs.Text.Length - 1).Trim().ToNullableInt(); }
        }

        public int? SheepsCoef
        {
            get { return mtbSheeps.Text.Substring(0, mtbSheeps.Text.Length - 1).Trim().ToNullableInt(); }
        }

        public int? BirdsCoef
        {
            get { return mtbBirds.Text.Substring(0, mtbBirds.Text.Length - 1).Trim().ToNullableInt(); }
        }

        public fmDialogYearQuarterWithCoef()
        {
            InitializeComponent();

            // The current quarter is the ceiling of month/3: May gives 5/3 = 1.67, rounded up to
            // 2.
            int quarter = (int)Math.Ceiling((double)DateTime.Now.Month / 3);
            
            maskedTextBox1.Text = DateTime.Now.Year.ToString();
            Quarter = quarter;

            // The agricultural defaults are the previous quarter; in quarter 1 this wraps to
            // quarter 4 of the previous year.
            maskedTextBox2.Text = (DateTime.Now.Year - ((quarter == 1) ? 1 : 0)).ToString();
            QuarterForAgricultural = (quarter == 1) ? 4 : (quarter - 1);

            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int year=0;
            // The first year must be from 1900 to the current year. The agricultural year must be
            // a number.
            if (!int.TryParse(maskedTextBox1.Text, out year) || year < 1900 || year > DateTime.Now.Year)
            {
                MessageBox.Show("Неверно указан год.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int yearForAgricultural;
            if (!int.TryParse(maskedTextBox2.Text, out yearForAgricultural))
            {
                MessageBox.Show("Неверно указан год.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A SelectedIndex of -1 makes Quarter 0, which this check rejects.
            if (Quarter < 1 || Quarter > 4)
            {
                MessageBox.Show("Неверно указан квартал.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void mtbKps_Leave(object sender, EventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;

            // This is the text without its trailing percent sign. Its length picks the mask, so
            // the box shows exactly the digits typed, and an empty or overlong value resets to 0%.
            string s = mtb.Text.Substring(0, mtb.Text.Length - 1).Trim();

            switch (s.Length)
            {
                case 1: mtb.Mask = "0%";
                    break;
                case 2: mtb.Mask = "00%";
                    break;
                case 3: mtb.Mask = "000%";
                    break;
                default: mtb.Text = "0%"; 
                    mtb.Mask = "0%";
                    break;
            }

            int? i = s.ToNullableInt();
            // A null result compares false, so only a parsed number over 100 warns. The box is
            // then found by name among the form's top-level controls, and focus is sent back to
            // it.
            if (i >100)
            {
                MessageBox.Show("Значение не может быть больше 100", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Control[] ctrls = this.Controls.Find(mtb.Name, false);
                if (ctrls.Length != 0)
                  this.ActiveControl = ctrls[0];
            }
            
        }

        private void mtbKps_Enter(object sender, EventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;
            // Widens the mask to three digits on entry so values up to 100 can be typed; Leave
            // narrows it again.
            mtb.Mask = "000%";
        }
    }
}
