/*
 * Wizard page for splitting residents off into a new farm. It adds the new-farm button and a
 * resident list. The list is filled from the current farm when the page is first shown. BeforeNext
 * requires at least one checked resident, the date and valid new-farm details, then stores the
 * checked rows in Props.pMovablePersons.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Выделение из состава хозяйства: выбранные жители переходят во вновь создаваемое хозяйство.
    /// </summary>
    public class wpShiftSplit : wpShiftPage
    {
        private CheckedListBox clbPersons;

        public wpShiftSplit() : base(FarmShiftType.Split, "Выделение из состава хозяйства")
        {
            AddNewFarm();
            clbPersons = Add("Выделяемые жители:", new CheckedListBox { CheckOnClick = true }, 150);
        }

        public override void BeforeShow()
        {
            // The list loads only while it is empty, so returning to this page keeps the user's
            // checks.
            if (clbPersons.Items.Count == 0)
                LoadPersons(clbPersons, Props.FarmId);
        }

        public override bool BeforeNext()
        {
            // An empty selection message is put first, and true adds the new-farm details check.
            if (!CheckAndFill(clbPersons.CheckedItems.Count == 0 ? " - Не выбраны выделяемые жители.\r\n" : string.Empty, true))
                return false;
            Props.pMovablePersons = CheckedPersons(clbPersons);
            return true;
        }
    }
}
