/*
 * First wizard page for a farm shift. It shows one radio button for each supported kind. On Next
 * it writes the chosen FarmShiftType into Props.ShiftType and points NextPageName at that kind's
 * page. The target page name follows the same "PKniga.Shifts." plus number pattern that
 * wpShiftPage uses for its own name.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    /// <summary>
    /// Выбор вида перемещения хозяйства; следующая страница - "PKniga.Shifts." + номер вида.
    /// </summary>
    public class wpShiftSelect : WizardPage
    {
        public wpShiftSelect()
        {
            _PageName = "PKniga.Shifts.Select";
            Text = "Выбор причины закрытия";
            HeaderComment = "";
            Size = new Size(570, 400);
            Font = new Font("Tahoma", 8.25F);
            Controls.Add(new Label { Text = "Выберите вид перемещения хозяйства", Location = new Point(10, 10), AutoSize = true, Font = new Font("Tahoma", 12F) });
            int top = 50;
            // The list order sets the on-screen order. SplitContractor and ConcatContractor are
            // not offered here.
            foreach (var type in new[] {
                new { Type = FarmShiftType.Other, Title = "Закрытие хозяйства по другим причинам" },
                new { Type = FarmShiftType.CrossOver, Title = "Закрытие с совместным проживанием" },
                new { Type = FarmShiftType.Cross, Title = "Перерегистрация в другую местность" },
                new { Type = FarmShiftType.Concat, Title = "Присоединение другого хозяйства к данному" },
                new { Type = FarmShiftType.Split, Title = "Выделение из состава хозяйства" } })
            {
                // Only the first button is created with top==50, so "Other" starts checked. The
                // buttons share one container, so exactly one stays checked and First in
                // BeforeNext always finds it.
                Controls.Add(new RadioButton { Text = type.Title, Tag = type.Type, Location = new Point(20, top), AutoSize = true, Checked = top == 50 });
                top += 28;
            }
        }

        public override bool BeforeNext()
        {
            FarmShiftType type = (FarmShiftType)Controls.OfType<RadioButton>().First(r => r.Checked).Tag;
            (Engine.Parameters["Props"] as FarmShiftObject).ShiftType = type;
            // Choosing Concat, for example, sends the wizard to "PKniga.Shifts.1".
            NextPageName = "PKniga.Shifts." + (int)type;
            return true;
        }
    }
}
