/*
 * Wizard page for closing a farm for other reasons. It collects the date, the reason text and,
 * optionally, the place members depart to, validates them, and writes them into the shared
 * FarmShiftObject.
 */
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    public partial class wpShiftOther : WizardPage
    {
        public wpShiftOther()
        {
            InitializeComponent();

            _PageName = "PKniga.Shifts.7";
            this.HeaderComment = "";
            this.IsLastPage = false;
            this.NextPageName = "PKniga.Shifts.Finish";
            // Defaults the closing date to the moment the page is built.
            dtpDate.Value = System.DateTime.Now;
        }

        public override void BeforeShow()
        {
            // The place box gets the page's database the first time the page is shown, since the
            // designer leaves it null.
            if (tpbPlace.Database == null)
            {
                tpbPlace.Database = Database;
            }
        }

        public override bool BeforeNext()
        {
            // Errors are collected into one message so the user sees them all at once; any error
            // blocks moving to the next page.
            string msg = string.Empty;

            if (dtpDate.Value == null)
            {
                msg += " - Не указана дата закрытия хозяйства.\r\n";
            }
            if (cbSetFall.Checked)
            {
                // A place is required only when departure is requested.
                if (tpbPlace.PlaceText == null || tpbPlace.PlaceText.ToString() == string.Empty)
                {
                    msg += " - Не указано место выбытия для членов хозяйства.\r\n";
                }
            }

            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "Перемещение хозяйства", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // заполняем объект перемещения
            (Engine.Parameters["Props"] as FarmShiftObject).ShiftDate = (System.DateTime)dtpDate.Value;
            (Engine.Parameters["Props"] as FarmShiftObject).Note = tbShiftReason.Text.Trim();
            (Engine.Parameters["Props"] as FarmShiftObject).pSetPersonFall = cbSetFall.Checked;
            // pFallPlace keeps its earlier value when the box is unchecked; FarmShiftAction reads
            // it only when pSetPersonFall is true.
            if (cbSetFall.Checked)
            {
                (Engine.Parameters["Props"] as FarmShiftObject).pFallPlace = tpbPlace.PlaceText.ToString();
            }

            return true;
        }

        private void cbSetFall_CheckedChanged(object sender, System.EventArgs e)
        {
            // The place box is editable only while departure is requested.
            tpbPlace.Enabled = cbSetFall.Checked;
        }
    }
}
