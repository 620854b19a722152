/*
 * Shows the GENERAL table of a typed DataSet in a read-only, full-row-select grid, and plugs into
 * AbstractCard through overrides that return the table, binding source, grid, procedure names and
 * the current row's object type. A click on the register-number header sorts by the hidden
 * REGISTER_NUMBER_SORT column instead, and flips the direction on every click. When an object is
 * selected, a new one gets its type from a selection dialog and an existing one from the current
 * row's TABLE_NAME.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.SysaVio.MP.Properties;

namespace IXDARIA.SysaVio.MP.Cards.General
{
    public partial class GeneralCard : AbstractCard
    {
        public GeneralCard()
        {
            InitializeComponent();
            dsGeneral.EnforceConstraints = false;
            // Makes string comparisons in the table's sorting and filtering case-sensitive.
            dsGeneral.CaseSensitive = true;

            this.OnSelectObject += GeneralCard_OnSelectObject;
            this.dgv.ColumnHeaderMouseClick += dgv_ColumnHeaderMouseClick;
        }

        /// <summary>
        /// Direction for the next register-number click; it starts true, so the first click sorts
        /// ascending, and it is flipped after each sort.
        /// </summary>
        private bool isRegisterNumberSortAscending = true;

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on any other header are ignored by this handler.
            if (dgv.Columns[e.ColumnIndex].Name != rEGISTERNUMBERDataGridViewTextBoxColumn.Name)
                return;

            // Without the hidden sort column nothing is sorted and the flag stays as it is.
            DataGridViewColumn newColumn = dgv.Columns["REGISTER_NUMBER_SORT"];
            if (newColumn == null)
            {
                return;
            }

            DataGridViewColumn oldColumn = dgv.Columns[e.ColumnIndex];
            ListSortDirection nextSortDirection = this.isRegisterNumberSortAscending == true 
                ? ListSortDirection.Ascending 
                : ListSortDirection.Descending;

            // Sort by the hidden sort column, show the glyph on the visible one
            dgv.Sort(newColumn, nextSortDirection);
            // The glyph is set by hand because the grid was sorted by a different column than the
            // one clicked.
            oldColumn.HeaderCell.SortGlyphDirection = isRegisterNumberSortAscending == true
                ? SortOrder.Ascending
                : SortOrder.Descending;


            // clear last sort direction on other columns
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column == oldColumn)
                    continue;

                // This also clears the glyph that Sort put on the hidden column.
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            this.isRegisterNumberSortAscending = !this.isRegisterNumberSortAscending;
        }

        private void GeneralCard_OnSelectObject(SelectObjectArgs args)
        {
            if (args.EditFlag == EditFlag.New)
            {
                using (var card = new Objects.SelectObject.fmSelectObject())
                {
                    // Cancel is true for any dialog result other than OK.
                    args.Cancel = (card.ShowDialog(this) != DialogResult.OK);
                    args.TypeObject = card.SelectedValue.ToString();
                }
            }
            else
            {
                // With no current row, TypeObject is left unchanged.
                if (gENERALBindingSource.Current != null)
                {

                    args.TypeObject = ((DataRowView)gENERALBindingSource.Current).Row["TABLE_NAME"].ToString();
                }
            }
        }
        
        public override int FilterFieldsCount
        {
            get { return 7; }
        }

        public override DataTable DataTable
        {
            get { return dsGeneral.GENERAL; }
        }

        public override string TypeOfObject
        {
            get
            {
                if (gENERALBindingSource.Current != null && ((DataRowView)gENERALBindingSource.Current).Row["TABLE_NAME"] != null)
                {
                    return ((DataRowView)gENERALBindingSource.Current).Row["TABLE_NAME"].ToString();
                }

                // An empty string means there is no current row.
                return String.Empty;
            }
        }

        public override BindingSource CurrentBindingSource
        {
            get { return gENERALBindingSource; }
        }

        public override string LoadProcedureAll
        {
            get { return "MP_LIST_GENERAL"; }
        }

        public override string LoadProcedureSingle
        {
            get { return "MP_LIST_GENERAL_SINGLE"; }
        }

        public override DataGridView DataGridView
        {
            get { return this.dgv; }
        }

        public override string DataGridConfigRequiredField
        {
            get { return this.tITLEDataGridViewTextBoxColumn.Name; }
        }
    }
}
