/*
 * Wizard page for re-registering a farm elsewhere. It adds the new-farm button and a checkbox,
 * checked by default. BeforeNext validates the date and the new farm's details, then stores the
 * checkbox state in Props.pSetPersonFall.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Перерегистрация хозяйства в другую местность: создается новое хозяйство, старое закрывается.
    /// </summary>
    public class wpShiftCross : wpShiftPage
    {
        private CheckBox cbMove;

        public wpShiftCross() : base(FarmShiftType.Cross, "Перерегистрация в другую местность")
        {
            // The new-farm row is added before the checkbox so that it sits above it. Add places
            // controls in call order.
            AddNewFarm();
            cbMove = Add(null, new CheckBox { Text = "Переместить членов хозяйства в новое хозяйство", Checked = true });
        }

        public override bool BeforeNext()
        {
            // true makes CheckAndFill validate the new farm's account, book, page and address as
            // well.
            if (!CheckAndFill(string.Empty, true)) return false;
            Props.pSetPersonFall = cbMove.Checked;
            return true;
        }
    }
}
