/*
 * Wizard page that lists, for each object kind chosen earlier, the owned objects whose data
 * TaxManager.CheckObject finds incomplete. On Next it runs the tax calculation module once per
 * kind. The kinds come from the Kinds parameter set by wpTaxObjects, and objects are selected with
 * that page's CurrentOwnership condition. The page passes itself as ProgressProxy through
 * IWaitFormProgressEmbedded, so the module shows its progress in a panel at the bottom of the
 * page. Application.DoEvents keeps that panel repainting while the calculation runs on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.WizardEngine;
using IXDARIA.SysaVio.MP.Operations.Calculations.Tax;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.TaxWizard
{
    /// <summary>
    /// Проверка объектов отмеченных видов (TaxManager.CheckObject): объекты, по которым налог будет рассчитан не полностью.
    /// "Далее" запускает расчет (модуль "MP.Operations.Calculations.AllTax" по каждому виду) с ходом расчета на этой странице
    /// </summary>
    public class wpTaxCheck : WizardPage, IWaitFormProgressEmbedded
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        /// <summary>
        /// Hidden until the calculation calls Show; it holds the progress label and bar.
        /// </summary>
        private readonly Panel pnProgress = new Panel { Dock = DockStyle.Bottom, Height = 44, Visible = false };
        private readonly Label lblProgress = new Label { Dock = DockStyle.Top, Height = 18 };
        private readonly ProgressBar pbProgress = new ProgressBar { Dock = DockStyle.Top, Height = 20 };

        public wpTaxCheck()
        {
            _PageName = "MP.Operations.Service.TaxWizard.Check";
            Text = "Проверка объектов";
            HeaderComment = "Объекты, у которых не хватает данных для расчета налога. Нажмите «Далее», чтобы рассчитать налог";
            IsLastPage = false;
            pnProgress.Controls.Add(pbProgress);
            pnProgress.Controls.Add(lblProgress);
            Controls.Add(dgv);
            Controls.Add(pnProgress);
        }

        private List<TaxObjectKind> Kinds
        {
            // Relies on wpTaxObjects having stored the checked kinds before this page is shown.
            get { return (List<TaxObjectKind>)Engine.Parameters["Kinds"]; }
        }

        public override void BeforeShow()
        {
            TaxManager manager = new TaxManager(Database);
            DataTable table = new DataTable();
            table.Columns.Add("Вид объекта");
            table.Columns.Add("Объект");
            table.Columns.Add("Замечания");
            foreach (TaxObjectKind kind in Kinds)
                foreach (int gid in Database.Query<int>("SELECT DISTINCT g.ID " + wpTaxObjects.CurrentOwnership, new { kind = kind.ID }).ToList())
                {
                    string remarks = manager.CheckObject(kind.TableName, gid);
                    // An empty remark string means the object passed; only objects with remarks
                    // become rows, titled through MP_LIST_GENERAL_SINGLE.
                    if (remarks != string.Empty)
                        table.Rows.Add(kind.Name, Database.Query<string>("SELECT TITLE FROM MP_LIST_GENERAL_SINGLE(@gid)", new { gid }).FirstOrDefault(), remarks.Trim());
                }
            dgv.DataSource = table;
        }

        /// <summary>
        /// Расчет по каждому отмеченному виду; суммы налога модуль расчета записывает в операции и фиксирует сам
        /// </summary>
        public override bool BeforeNext()
        {
            // Both buttons stay disabled while the modules run, and the finally block enables them
            // again even if a module throws.
            Engine.DisableButton(WizardEngineActionType.Next);
            Engine.DisableButton(WizardEngineActionType.Previous);
            try
            {
                foreach (TaxObjectKind kind in Kinds)
                {
                    IModule module = SystemManager.Instance.GetModule("MP.Operations.Calculations.AllTax");
                    // The table name and kind ID tell the module which objects to calculate;
                    // ProgressProxy sends its progress to this page.
                    module.Parameters["ObjectType"] = kind.TableName;
                    module.Parameters["ObjectTypeCode"] = kind.ID;
                    module.Parameters["ProgressProxy"] = this;
                    module.Run();
                }
            }
            finally
            {
                Engine.EnableButton(WizardEngineActionType.Next);
                Engine.EnableButton(WizardEngineActionType.Previous);
            }
            return true;
        }

        #region IWaitFormProgressEmbedded: ход расчета на странице
        public void Show(string text, int startProgress, int endProgress)
        {
            lblProgress.Text = text;
            pbProgress.Minimum = startProgress;
            // Keeps Maximum at or above the start, so a reversed range such as 10..5 becomes
            // 10..10 with the bar at 10.
            pbProgress.Maximum = Math.Max(endProgress, startProgress);
            pbProgress.Value = startProgress;
            pnProgress.Visible = true;
            Application.DoEvents();
        }

        public void SetProgress(int progress)
        {
            // Clamps into the bar's range, e.g. 120 on 0..100 stops at 100, because ProgressBar
            // rejects an out-of-range Value.
            pbProgress.Value = Math.Min(Math.Max(progress, pbProgress.Minimum), pbProgress.Maximum);
            Application.DoEvents();
        }

        public void Increment()
        {
            // At the maximum the clamp holds the value there, so extra increments have no effect.
            SetProgress(pbProgress.Value + 1);
        }

        public void Close()
        {
            pnProgress.Visible = false;
        }

        public void SetText(string newText)
        {
            lblProgress.Text = newText;
            Application.DoEvents();
        }

        /// <summary>
        /// Only hides the panel; the label and bar keep their values for Resume.
        /// </summary>
        public void Suspend()
        {
            pnProgress.Visible = false;
        }

        public void Resume()
        {
            pnProgress.Visible = true;
        }

        public void UpdateMaximum(int newEndProgress)
        {
            // Same clamp as in Show: the new end cannot drop below Minimum.
            pbProgress.Maximum = Math.Max(newEndProgress, pbProgress.Minimum);
        }
        #endregion
    }
}
