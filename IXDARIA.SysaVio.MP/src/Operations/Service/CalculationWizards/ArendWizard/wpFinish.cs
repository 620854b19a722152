/*
 * Final page of the rent wizard: it only reports whether rent years were deleted or rent charges
 * were calculated, depending on the wizard's Action parameter, and leaves saving to the wizard's
 * Finish button.
 */
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    /// <summary>
    /// Последняя страница: результат сохраняется кнопкой Готово
    /// </summary>
    public class wpFinish : WizardPage
    {
        private readonly Label lblResult = new Label { Dock = DockStyle.Fill, Padding = new Padding(20) };

        public wpFinish()
        {
            _PageName = "MP.Operations.Service.Finish";
            Text = "Завершение";
            HeaderComment = "Нажмите «Готово», чтобы сохранить результат, или «Отмена», чтобы отказаться от него";
            IsLastPage = true;
            Controls.Add(lblResult);
        }

        public override void BeforeShow()
        {
            // Any Action other than "DELETE", including an empty one, shows the calculation
            // message; a null Action makes ToString throw.
            lblResult.Text = Engine.Parameters["Action"].ToString() == "DELETE"
                ? "Расчетные годы аренды удалены."
                : "Начисления по аренде рассчитаны.";
        }
    }
}
