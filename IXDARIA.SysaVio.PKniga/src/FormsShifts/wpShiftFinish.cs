/*
 * Last wizard page: it performs the shift as soon as it is shown, then reports success.
 */
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    public partial class wpShiftFinish : WizardPage
    {
        public wpShiftFinish()
        {
            InitializeComponent();

            _PageName = "PKniga.Shifts.Finish";
            this.HeaderComment = "";
            this.IsLastPage = true;
            this.NextPageName = string.Empty;
        }

        public override void BeforeShow()
        {
            
        }

        public override void AfterShow()
        {
            lblNext.Hide();
            lblTitle.Text = "Выполняется перемещение хозяйства. Пожалуйста подождите...";
            // Lets the form repaint the waiting text before MoveFarm blocks the UI thread.
            Application.DoEvents();

            FarmShiftAction oAction = new FarmShiftAction(
                Database,
                (FarmShiftObject)Engine.Parameters["Props"]
            );
            // If this throws, the title keeps the waiting text and the info labels stay hidden.
            oAction.MoveFarm();

            lblTitle.Text = "Все операции над хозяйством успешно выполнены!";
            lblNext.Show();
            lblInfo.Show();
            // The note about the current farm closing and the new one opening is shown for Cross
            // only.
            if ((Engine.Parameters["Props"] as FarmShiftObject).ShiftType == FarmShiftType.Cross)
            {
                lblCross.Show();
            }
        }

        public override bool BeforeNext()
        {
            return true;
        }
    }
}
