/*
 * Shows the MOVABLES table of a typed data set in a read-only grid and hands the table, binding
 * source, grid and load procedure names to the card base class through overrides. A click on the
 * register-number header sorts the rows by the hidden REGISTER_NUMBER_SORT column, and the
 * direction alternates with each click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXDARIA.SysaVio.Data;
using System.Data;

namespace IXDARIA.SysaVio.MP.Cards.Movables
{
    public partial class MovablesCard : AbstractCard
    {
        public MovablesCard()
        {
            InitializeComponent();

            // With constraint checks off, loaded rows that break the schema's keys or non-null
            // rules do not throw.
            dsMovables.EnforceConstraints = false;

            // String comparisons in the data set, such as sorting and filtering, distinguish
            // letter case.
            dsMovables.CaseSensitive = true;



        }


        /// <summary>
        /// Сортировка по реестровому номеру
        /// </summary>
        private bool isRegisterNumberSortAscending = true;

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv.Columns[e.ColumnIndex].Name == "rEGISTERNUMBERDataGridViewTextBoxColumn")
            {
                var sortColumn = dgv.Columns["REGISTER_NUMBER_SORT"];

                // If the hidden sort column is absent, the click does nothing.
                if (sortColumn == null)
                {
                    return;
                }

                var headerColumn = dgv.Columns[e.ColumnIndex];

                var sortIn = isRegisterNumberSortAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;

                // The rows are ordered by the hidden column, not by the displayed register-number
                // text.
                dgv.Sort(sortColumn, sortIn);

                // The sorted column is hidden, so the glyph goes on the visible header instead.
                headerColumn.HeaderCell.
                    SortGlyphDirection = isRegisterNumberSortAscending ? SortOrder.Ascending : SortOrder.Descending;

                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column == headerColumn)
                    {
                        continue;
                    }

                    column.HeaderCell.SortGlyphDirection = SortOrder.None;
                }

                // Flipping the flag makes clicks alternate: the first sorts ascending and the
                // second descending.
                isRegisterNumberSortAscending = !isRegisterNumberSortAscending;
            }
        }


        public override int FilterFieldsCount
        {
            get { return 8; }
        }

        public override DataTable DataTable
        {
            get { return dsMovables.MOVABLES; }
        }

        public override string TypeOfObject
        {
            get { return "MP_MOVABLES"; }
        }

        public override BindingSource CurrentBindingSource
        {
            get { return this.mOVABLESBindingSource; }
        }

        public override string LoadProcedureAll
        {
            get { return "MP_LIST_MOVABLES"; }
        }

        public override string LoadProcedureSingle
        {
            get { return "MP_LIST_MOVABLES_SINGLE"; }
        }


        public override DataGridView DataGridView
        {
            get { return this.dgv; }
        }

        public override string DataGridConfigRequiredField
        {
            get
            {
                return this.mODELDataGridViewTextBoxColumn.Name;
            }
        }
    }

}
