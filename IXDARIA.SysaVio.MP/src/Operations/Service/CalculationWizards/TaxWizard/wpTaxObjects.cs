/*
 * First page of the tax wizard: lists every object kind that has a table name and labels each with
 * its count of current ownership operations. Kinds with a count above zero start ticked. The
 * ticked kinds go into the Kinds parameter, which wpTaxCheck and wpTaxResult read.
 * CurrentOwnership is a shared FROM/WHERE tail with a @kind parameter that selects category 1
 * operations begun by today and not yet ended. For example, an operation ending today is already
 * excluded. The other pages reuse this tail, so their object sets match the counts shown here.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.TaxWizard
{
    /// <summary>
    /// Виды объектов, по которым рассчитывается налог, с числом действующих операций права собственности
    /// (категория 1: начаты не позже сегодняшнего дня и не окончены) - тех, что берет модуль расчета
    /// </summary>
    public class wpTaxObjects : WizardPage
    {
        /// <summary>
        /// Условие действующих операций права собственности, как их отбирает TaxCalculationForAllObjects
        /// </summary>
        internal const string CurrentOwnership = @"
            FROM MP_GENERAL g
            JOIN MP_OPERATION o ON o.GID = g.ID
            JOIN MP_BOOK_OPERATION bo ON bo.ID = o.OPER_TYPE
            WHERE g.MP_BOOK_OBJECTS_ID = @kind AND bo.CATEGORY_ID = 1
              AND o.BEGIN_DATE <= CURRENT_DATE AND (o.END_DATE > CURRENT_DATE OR o.END_DATE IS NULL)";

        private readonly CheckedListBox clbKinds = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly List<TaxObjectKind> kinds = new List<TaxObjectKind>();

        public wpTaxObjects()
        {
            _PageName = "MP.Operations.Service.TaxWizard.Objects";
            Text = "Виды объектов";
            HeaderComment = "Отметьте виды объектов (в скобках - число действующих прав собственности)";
            IsLastPage = false;
            Controls.Add(clbKinds);
        }

        public override void BeforeShow()
        {
            // The list is built only once per page instance, so going back and returning keeps the
            // user's ticks and adds no duplicate items.
            if (kinds.Count > 0)
                return;
            DataTable table = new DataTable();
            table.Load(Database.QueryReader("SELECT ID, NAME, TABLE_NAME FROM MP_BOOK_OBJECTS WHERE TABLE_NAME IS NOT NULL ORDER BY ID"));
            foreach (DataRow row in table.Rows)
            {
                // TableName is upper-cased; wpTaxCheck passes it to CheckObject and to the
                // calculation module as ObjectType.
                TaxObjectKind kind = new TaxObjectKind
                {
                    ID = (int)row["ID"],
                    Name = row["NAME"].ToString(),
                    TableName = row["TABLE_NAME"].ToString().ToUpper()
                };
                // COUNT returns a 64-bit value, which is narrowed to int for Count.
                kind.Count = (int)Database.Query<long>("SELECT COUNT(DISTINCT o.ID) " + CurrentOwnership, new { kind = kind.ID }).First();
                kinds.Add(kind);
                // Kinds with no current operations start unticked; the list shows ToString, e.g.
                // "Name (12)".
                clbKinds.Items.Add(kind, kind.Count > 0);
            }
        }

        public override bool BeforeNext()
        {
            List<TaxObjectKind> selected = new List<TaxObjectKind>();
            // Kinds keep their list order, which later sets the order of checking and calculation.
            foreach (TaxObjectKind kind in clbKinds.CheckedItems)
                selected.Add(kind);
            if (selected.Count == 0)
            {
                MessageBox.Show(this, "Отметьте хотя бы один вид объектов.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Engine.Parameters["Kinds"] = selected;
            return true;
        }
    }

    /// <summary>
    /// Вид объекта (MP_BOOK_OBJECTS) и число его действующих операций права собственности
    /// </summary>
    public class TaxObjectKind
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string TableName { get; set; }
        public int Count { get; set; }

        public override string ToString()
        {
            return Name + " (" + Count + ")";
        }
    }
}
