/*
 * Modal dialog that collects a settlement, a quarter and a year for a report. The constructor
 * preselects the previous full quarter and fills the settlement list from the database according
 * to the license. The OK handler checks the year and quarter, and the closing handler can still
 * veto an OK close. Callers read OKATO, AIID, AINAME, Quarter and Year after the dialog returns,
 * or take the OKATO string straight from the hiding ShowDialog.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК {
    /// <summary>
    /// Диалог выбора поселения, квартала и года
    /// </summary>
    public partial class fmDialogYearQuareterAndPlace : Form {
        private bool allowNull = true;

        public fmDialogYearQuareterAndPlace(FbDatabase db) {
            InitializeComponent();
            // The current quarter is ceil(month / 3), so month 2 gives ceil(0.67) = 1 and month 5
            // gives ceil(1.67) = 2.
            int currentQuarter = (int)Math.Ceiling(DateTime.Now.Month / 3d);
            // The previous full quarter of quarter 1 is quarter IV of last year, so the year steps
            // back by one only then. Month 2 shows last year with Quarter 4, and month 5 shows
            // this year with Quarter 1.
            maskedTextBox1.Text = (DateTime.Now.Year - (currentQuarter == 1 ? 1 : 0)).ToString();
            Quarter = currentQuarter == 1 ? 4 : currentQuarter - 1;
            FillRegions(db);
        }

        private void FillRegions(FbDatabase db) {
            lbRegion.Items.Clear();
            // The whole-region entry always comes first, so index 0 means no single settlement is
            // chosen. Without a license it is the only entry.
            lbRegion.Items.Add(new fmSelectYear.ListBoxItem("NULL", "Весь регион"));
            if (!Licensing.LicenseExists) {
                return;
            }

            bool isSettlement = false;
            string regionCode = Licensing.Region.ToString();
            // A settlement code from the license narrows the list to that settlement and is sent
            // quoted, with apostrophes doubled. Otherwise the region code is sent unquoted.
            if (!string.IsNullOrEmpty(Licensing.Settlement)) {
                isSettlement = true;
                regionCode = Licensing.Settlement;
            }

            FbDataReader reader = db.ExecuteSQL(string.Format("SELECT OKATO, NAME||', '||NAME_TYPE, ID FROM LIST_ADDRESS_ITEM_NODE({0}, {1}, NULL)",
                isSettlement ? "NULL" : regionCode,
                isSettlement ? "'" + regionCode.Replace("'", "''") + "'" : "NULL"));
            while (reader.Read()) {
                // Each row supplies the OKATO, the name joined with its type, and the ID.
                lbRegion.Items.Add(new fmSelectYear.ListBoxItem(reader));
            }
            reader.Close();
            reader.Dispose();

            if (lbRegion.Items.Count > 0) {
                lbRegion.SelectedIndex = 0;
            }
        }

        public string OKATO {
            get {
                // With no selection this property, like AIID and AINAME, returns the text NULL
                // rather than a null reference.
                if (lbRegion.SelectedIndex < 0) {
                    return "NULL";
                }
                return ((fmSelectYear.ListBoxItem)lbRegion.SelectedItem).OKATO;
            }
        }

        public object AIID {
            get {
                if (lbRegion.SelectedIndex < 0) {
                    return "NULL";
                }
                return ((fmSelectYear.ListBoxItem)lbRegion.SelectedItem).AIID;
            }
        }

        public object AINAME {
            get {
                if (lbRegion.SelectedIndex < 0) {
                    return "NULL";
                }
                return ((fmSelectYear.ListBoxItem)lbRegion.SelectedItem).NAME;
            }
        }

        private void fmDialogYearQuareterAndPlace_Load(object sender, EventArgs e) {
        }

        public int Quarter {
            get {
                // Combo indexes 0..3 for I..IV map to 1..4. With nothing selected the result is 0,
                // which button1_Click rejects.
                return comboBox1.SelectedIndex + 1;
            }
            private set {
                comboBox1.SelectedIndex = value - 1;
            }
        }

        public int Year {
            get {
                // int.Parse throws on text that is not a whole number; button1_Click checks the
                // same text with TryParse before accepting OK.
                return int.Parse(maskedTextBox1.Text);
            }
        }

        public void setNameToQuarter(string name) {
            lbNameToQuarter.Text = name ?? string.Empty;
        }

        private void button1_Click(object sender, EventArgs e) {
            int year;
            // Accepted years run from 1900 up to the current calendar year.
            if (!int.TryParse(maskedTextBox1.Text, out year) || year < 1900 || year > DateTime.Now.Year) {
                MessageBox.Show("Неверно указан год.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Quarter < 1 || Quarter > 4) {
                MessageBox.Show("Неверно указан квартал.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// This hides Form.ShowDialog, so only calls made through this type get the OKATO string
        /// back. Any result other than OK yields an empty string.
        /// </summary>
        public new string ShowDialog() {
            if (base.ShowDialog() == DialogResult.OK) {
                return OKATO;
            }
            return "";
        }

        private void fmDialogYearQuareterAndPlace_FormClosing(object sender, FormClosingEventArgs e) {
            // When allowNull is false, an OK close is cancelled if the whole-region entry or
            // nothing is selected. The Cancel button closes with Cancel and skips this check.
            if (DialogResult == DialogResult.OK && !allowNull && lbRegion.SelectedIndex <= 0) {
                MessageBox.Show("Невозможно сформировать отчет по всему региону");
                e.Cancel = true;
            }
        }
    }
}
