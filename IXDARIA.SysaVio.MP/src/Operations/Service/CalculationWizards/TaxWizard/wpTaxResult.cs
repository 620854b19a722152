/*
 * Last page of the tax wizard: for each kind in the Kinds parameter, it counts the current
 * ownership operations under the shared CurrentOwnership condition, sums their TAXCOST and shows
 * one row per kind.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.TaxWizard
{
    /// <summary>
    /// Последняя страница: рассчитанные суммы налога по видам объектов (TAXCOST действующих операций права собственности)
    /// </summary>
    public class wpTaxResult : WizardPage
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public wpTaxResult()
        {
            _PageName = "MP.Operations.Service.TaxWizard.Result";
            Text = "Результат расчета";
            HeaderComment = "Налог рассчитан. Нажмите «Готово», чтобы закрыть мастер";
            IsLastPage = true;
            Controls.Add(dgv);
        }

        public override void BeforeShow()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Вид объекта");
            table.Columns.Add("Операций", typeof(int));
            table.Columns.Add("Сумма налога", typeof(decimal));
            foreach (TaxObjectKind kind in (List<TaxObjectKind>)Engine.Parameters["Kinds"])
            {
                // An aggregate query without GROUP BY returns exactly one row even when nothing
                // matches, so First finds it.
                TaxTotal total = Database.Query<TaxTotal>("SELECT COUNT(DISTINCT o.ID) AS OPERATIONS, SUM(o.TAXCOST) AS TAX "
                    + wpTaxObjects.CurrentOwnership, new { kind = kind.ID }).First();
                // SUM over no rows, or over only null TAXCOST values, gives null, which is shown
                // as 0; the count is narrowed from long to int.
                table.Rows.Add(kind.Name, (int)total.OPERATIONS, total.TAX ?? 0);
            }
            dgv.DataSource = table;
        }

        /// <summary>
        /// Receives the OPERATIONS and TAX columns by name; TAX is nullable so it can hold a null
        /// SUM.
        /// </summary>
        private class TaxTotal
        {
            public long OPERATIONS { get; set; }
            public decimal? TAX { get; set; }
        }
    }
}
