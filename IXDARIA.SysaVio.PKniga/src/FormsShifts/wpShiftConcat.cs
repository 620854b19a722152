/*
 * Wizard page that joins another farm to the current one. The button opens fmSelectFarm, rejects
 * the current farm itself, stores the chosen id in Props.ContractorFarmId and lists that farm's
 * residents with all of them checked. BeforeNext validates through the base CheckAndFill without
 * new-farm details. Only then does it store the checked residents' rows in Props.pMovablePersons.
 */
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.SysaVio.PKniga.FormsPerson;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Присоединение другого хозяйства к текущему: присоединяемое закрывается, выбранные его жители переходят в текущее.
    /// </summary>
    public class wpShiftConcat : wpShiftPage
    {
        private Label lblContractor;
        private CheckedListBox clbPersons;

        public wpShiftConcat() : base(FarmShiftType.Concat, "Присоединение к основному хозяйству")
        {
            // The third argument of Add is the height, not the position. After the base date and
            // note rows, the button lands at y=106 with height 24, and the list at y=138 with
            // height 150.
            var bt = Add("Присоединяемое хозяйство:", new ixdariaButton { Text = "Выбрать..." }, 24);
            bt.Size = new System.Drawing.Size(150, 24);
            // The label goes at x=340, just right of the 150-wide button that starts at x=180.
            lblContractor = new Label { Location = new System.Drawing.Point(340, bt.Top + 5), AutoSize = true };
            Controls.Add(lblContractor);
            bt.Click += (s, e) => SelectContractor();
            clbPersons = Add("Переходящие жители:", new CheckedListBox { CheckOnClick = true }, 150);
        }

        private void SelectContractor()
        {
            using (var fm = new fmSelectFarm { Database = Database })
            {
                if (!fm.Run()) return;
                // The ids are compared as text, so a boxed int and another numeric type holding
                // the same number still count as equal.
                if (fm.FarmID.ToString() == Props.FarmId.ToString())
                {
                    MessageBox.Show("Хозяйство нельзя присоединить к самому себе.", "Перемещение хозяйства", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The selection is stored only after the self-join check, so a rejected choice
                // keeps the previous farm.
                Props.ContractorFarmId = fm.FarmID;
                lblContractor.Text = "ЛС № " + fm.Account;
                LoadPersons(clbPersons, fm.FarmID);
                // Every listed resident starts checked. Picking another farm reloads the list and
                // checks all of them again.
                for (int i = 0; i < clbPersons.Items.Count; i++)
                    clbPersons.SetItemChecked(i, true);
            }
        }

        public override bool BeforeNext()
        {
            // A missing contractor message is put first, and CheckAndFill then adds the date
            // check. false means no new-farm details are checked.
            if (!CheckAndFill(Props.ContractorFarmId == null ? " - Не выбрано присоединяемое хозяйство.\r\n" : string.Empty, false))
                return false;
            Props.pMovablePersons = CheckedPersons(clbPersons);
            return true;
        }
    }
}
