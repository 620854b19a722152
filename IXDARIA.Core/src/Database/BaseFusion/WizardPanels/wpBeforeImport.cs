/*
 * Runs the merge when Next is first pressed. It opens both databases, starts a transaction on the
 * general one, runs the optional check module, runs FusionEngine with the map file, and commits.
 * The outcome goes to FusionData.Complete, which the Finish page reads. The work runs
 * synchronously on the UI thread, and the progress callbacks pump messages so the label and bar
 * repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.Core.Database.BaseFusion.WizardPanels
{
    /// <summary>
    /// Подтверждение и выполнение слияния: модуль проверки (Engine.Parameters["CheckModule"]), затем перенос
    /// данных по карте (Engine.Parameters["MapFile"]) в одной транзакции основной базы
    /// </summary>
    public class wpBeforeImport : WizardPage
    {
        private readonly Label lbInfo = new Label { Location = new Point(24, 60), Size = new Size(520, 60), Font = new Font("Tahoma", 8.25F) };
        private readonly Label lbOperation = new Label { Location = new Point(24, 140), Size = new Size(520, 20), Font = new Font("Tahoma", 8.25F) };
        private readonly ProgressBar pbProgress = new ProgressBar { Location = new Point(24, 165), Size = new Size(520, 20) };
        private bool _Done;

        public wpBeforeImport()
        {
            _PageName = "Core.BaseFusion.BeforeImport";
            NextPageName = "Core.BaseFusion.Finish";
            IsLastPage = false;
            Text = "Импорт данных";
            BackColor = Color.White;
            Controls.Add(new Label { Text = "Импорт данных", Location = new Point(24, 20), AutoSize = true, Font = new Font("Tahoma", 12F, FontStyle.Bold) });
            Controls.AddRange(new Control[] { lbInfo, lbOperation, pbProgress });
        }

        public override void BeforeShow()
        {
            // The count shown is the number of OKATO masks chosen on earlier pages.
            lbInfo.Text = string.Format("Выбрано объектов для импорта: {0}.\r\nДля начала импорта данных в основную базу нажмите кнопку Далее.", FusionData.TownOkato.Count);
        }

        public override bool BeforeNext()
        {
            // Once an attempt has finished, Next just moves on without running the merge again.
            if (_Done)
                return true;
            FusionEngine engine = new FusionEngine(Engine.Parameters["LogFile"] as string);
            // The buttons are disabled because DoEvents in the progress callbacks processes clicks
            // while the merge runs.
            Engine.DisableButton(WizardEngineActionType.Next);
            Engine.DisableButton(WizardEngineActionType.Previous);
            try
            {
                FusionData.GeneralBase.Open();
                // The transaction must exist before FusionEngine runs, since its lookups and
                // inserts use GeneralBase.Transaction.
                FusionData.GeneralBase.BeginTransaction();
                FusionData.ChildBase.Open();
                IModule check = Engine.Parameters["CheckModule"] as IModule;
                if (check != null)
                {
                    DoOperation("Проверка данных перед слиянием");
                    check.Run(FusionData.GeneralBase, FusionData.ChildBase);
                    // A check result other than "OK" keeps the wizard on this page. The finally
                    // block still closes both bases and re-enables the buttons, and _Done stays
                    // false, so the next press repeats the whole attempt.
                    if (check.Parameters["Result"]?.ToString() != "OK")
                        return false;
                }
                engine.Log("Слияние с базой " + FusionData.ChildBase.Connection.Database);
                engine.Run(Engine.Parameters["MapFile"].ToString(), DoOperation, DoPercent);
                // Complete becomes 0 only after the commit returns.
                FusionData.GeneralBase.Commit();
                FusionData.Complete = 0;
                engine.Log("Слияние выполнено");
            }
            catch (Exception ex)
            {
                // After an error the page still returns true and moves on; the Finish page then
                // reports failure from Complete = -1.
                FusionData.Complete = -1;
                engine.Log("Ошибка: " + ex);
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
            // The percentage is capped at 100 and is 0 when total is 0; for example, 3 of 12 gives
            // 25.
            pbProgress.Value = total > 0 ? (int)Math.Min(100, current / total * 100) : 0;
            Application.DoEvents();
        }
    }
}
