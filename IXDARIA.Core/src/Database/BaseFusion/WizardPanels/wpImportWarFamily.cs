/*
 * On the first Next, opens the general database, begins a transaction, runs UpdateWarFamilyClass
 * with this page's progress callbacks, and commits. Errors are shown to the user and recorded in
 * FusionData.Complete. Either way the wizard moves on to the Finish page, and later Next presses
 * skip the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.Core.Database.BaseFusion.WizardPanels
{
    /// <summary>
    /// Обновление сведений о семьях военнообязанных (UpdateWarFamilyClass) в транзакции основной базы
    /// </summary>
    public class wpImportWarFamily : WizardPage
    {
        private readonly Label lbOperation = new Label { Location = new Point(24, 140), Size = new Size(520, 20), Font = new Font("Tahoma", 8.25F) };
        private readonly ProgressBar pbProgress = new ProgressBar { Location = new Point(24, 165), Size = new Size(520, 20) };
        private bool _Done;

        public wpImportWarFamily()
        {
            _PageName = "Core.BaseFusion.ImportWarFamily";
            NextPageName = "Core.BaseFusion.Finish";
            IsLastPage = false;
            Text = "Импорт данных о семьях";
            BackColor = Color.White;
            Controls.Add(new Label { Text = "Импорт данных о членах семей", Location = new Point(24, 20), AutoSize = true, Font = new Font("Tahoma", 12F, FontStyle.Bold) });
            Controls.Add(new Label { Text = "Для начала импорта нажмите кнопку Далее.", Location = new Point(24, 60), AutoSize = true, Font = new Font("Tahoma", 8.25F) });
            Controls.AddRange(new Control[] { lbOperation, pbProgress });
        }

        public override bool BeforeNext()
        {
            if (_Done)
                return true;
            // The buttons are disabled because DoEvents in the callbacks processes clicks during
            // the update.
            Engine.DisableButton(WizardEngineActionType.Next);
            Engine.DisableButton(WizardEngineActionType.Previous);
            try
            {
                FusionData.GeneralBase.Open();
                FusionData.GeneralBase.BeginTransaction();
                // UpdateWarFamily takes no database argument; it runs after GeneralBase is opened
                // and its transaction begun.
                new UpdateWarFamilyClass().UpdateWarFamily(DoOperation, DoPercent);
                FusionData.GeneralBase.Commit();
            }
            catch (Exception ex)
            {
                // On failure Complete is set to -1, which the Finish page shows as an unsuccessful
                // import.
                FusionData.Complete = -1;
                MessageBox.Show(this, "При импорте данных произошла ошибка:\r\n" + ex.Message, "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                FusionData.GeneralBase.Close();
                FusionData.ChildBase.Close();
                Engine.EnableButton(WizardEngineActionType.Next);
                Engine.EnableButton(WizardEngineActionType.Previous);
            }
            // _Done is set after errors too, so a failed run is not repeated from this page.
            _Done = true;
            return true;
        }

        private void DoOperation(string operation)
        {
            lbOperation.Text = operation;
            Application.DoEvents();
        }

        private void DoPercent(double current, double total)
        {
            // The percentage is capped at 100 and is 0 when total is 0; for example, 5 of 20 gives
            // 25.
            pbProgress.Value = total > 0 ? (int)Math.Min(100, current / total * 100) : 0;
            Application.DoEvents();
        }
    }
}
