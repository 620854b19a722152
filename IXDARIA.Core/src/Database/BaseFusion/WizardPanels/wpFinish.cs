/*
 * Last page of the import wizard. Its text is chosen from FusionData.Complete each time the page
 * is shown, so it reflects what the preceding page recorded.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.Core.Database.BaseFusion.WizardPanels
{
    /// <summary>
    /// Итог мастера импорта по FusionData.Complete (0 - выполнено)
    /// </summary>
    public class wpFinish : WizardPage
    {
        private readonly Label lbResult = new Label { Location = new Point(24, 60), Size = new Size(520, 60), Font = new Font("Tahoma", 8.25F) };

        public wpFinish()
        {
            _PageName = "Core.BaseFusion.Finish";
            IsLastPage = true;
            Text = "Завершение";
            BackColor = Color.White;
            Controls.Add(new Label { Text = "Завершение импорта", Location = new Point(24, 20), AutoSize = true, Font = new Font("Tahoma", 12F, FontStyle.Bold) });
            Controls.Add(lbResult);
        }

        public override void BeforeShow()
        {
            // Only 0 counts as success; -1 or any other value shows the failure text.
            lbResult.Text = FusionData.Complete == 0
                ? "Импорт данных успешно выполнен.\r\nДля подтверждения изменений нажмите кнопку Готово."
                : "Импорт данных не выполнен. Изменения не будут внесены в базу данных.";
        }
    }
}
