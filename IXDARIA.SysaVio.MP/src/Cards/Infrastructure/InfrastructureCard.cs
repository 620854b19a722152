/*
 * Shows infrastructure records in a read-only, full-row-select grid, bound through a binding
 * source to the INFRASTRUCTURE table of a typed dataset. It hands that table, grid, binding
 * source, object type and the names of the list-all and single-record load procedures to the
 * AbstractCard base through overrides. A click on the registry number header sorts the rows by the
 * hidden REGISTER_NUMBER_SORT column instead of by the shown text, and the direction flips on each
 * click. RegisterNumberSortComparer is a separate IComparer that orders grid rows by one cell
 * value, putting nulls first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace IXDARIA.SysaVio.MP.Cards.Infrastructure
{
    public partial class InfrastructureCard : AbstractCard
    {
        public InfrastructureCard() : 
            base()
        {
            InitializeComponent();

            // Turning off constraint checks lets rows load into the typed table without failing on
            // key or null rules. CaseSensitive makes the dataset's string comparisons, such as
            // sorts and filters, tell upper and lower case apart.
            dsInfra.EnforceConstraints = false;
            dsInfra.CaseSensitive = true;

            dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgv_ColumnHeaderMouseClick);
        }

        /// <summary>
        /// Обработчик клика по колонке rEGISTRYNUMBERDataGridViewTextBoxColumn
        /// </summary>        
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            // Only the registry number column gets this handling. Clicks on other headers leave
            // isRegisterNumberSortAscending as it is, so a later click on registry number
            // continues the earlier alternation.
            if (dgv.Columns[e.ColumnIndex].Name == "rEGISTRYNUMBERDataGridViewTextBoxColumn")
            {
                DataGridViewColumn sortColumn = dgv.Columns["REGISTER_NUMBER_SORT"];
                if (sortColumn == null)
                {
                    return;
                }

                DataGridViewColumn clickedColumn = dgv.Columns[e.ColumnIndex];
                // The flag starts true, so the first click sorts ascending, the second descending
                // and the third ascending again. The sort runs on the hidden column, but the glyph
                // is drawn on the visible clicked column, and every other header's glyph is
                // cleared.
                ListSortDirection direction = isRegisterNumberSortAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                dgv.Sort(sortColumn, direction);
                clickedColumn.HeaderCell.SortGlyphDirection = (isRegisterNumberSortAscending) ? SortOrder.Ascending : SortOrder.Descending;
                
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column != clickedColumn)
                    {
                        column.HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                }                
                
                isRegisterNumberSortAscending = !isRegisterNumberSortAscending;
            }
        }
        public override int FilterFieldsCount
        {
            get
            {
                return 11;
            }
        }

        public override DataTable DataTable
        {
            get
            {
                return dsInfra.INFRASTRUCTURE;
            }
        }

        public override String TypeOfObject
        {
            get
            {
                return "MP_ENGINEERING";
            }
        }

        public override BindingSource CurrentBindingSource
        {
            get
            {
                return this.iNFRASTRUCTUREBindingSource;
            }
        }

        public override String LoadProcedureAll
        {
            get
            {
                return "MP_LIST_INFRASTRUCTURE";
            }
        }

        public override String LoadProcedureSingle
        {
            get
            {
                return "MP_LIST_INFRASTRUCTURE_SINGLE";
            }
        }

        public override DataGridView DataGridView
        {
            get
            {
                return this.dgv;
            }
        }

        /// <summary>
        /// Names the grid column by its Name, not by its data property TITLE.
        /// </summary>
        public override string DataGridConfigRequiredField => "tITLEDataGridViewTextBoxColumn";
    }

    internal class RegisterNumberSortComparer : IComparer
    {
        private DataGridView dgv;
        private int sortColumnIndex;
        private ListSortDirection direction;

        public RegisterNumberSortComparer(DataGridView dgv, int sortColumnIndex, ListSortDirection direction)
        {
            this.dgv = dgv;
            this.sortColumnIndex = sortColumnIndex;
            this.direction = direction;
        }

        public int Compare(object x, object y)
        {
            // A non-row argument or a null cell gives a null value. A null sorts before any
            // non-null value in ascending order, and two nulls count as equal.
            object cellValue1 = (x as DataGridViewRow)?.Cells[sortColumnIndex].Value;
            object cellValue2 = (y as DataGridViewRow)?.Cells[sortColumnIndex].Value;

            int comparison = 0;

            if (cellValue1 == null && cellValue2 == null)
            {
                comparison = 0;
            }
            else if (cellValue1 == null)
            {
                comparison = -1;
            }
            else if (cellValue2 == null)
            {
                comparison = 1;
            }
            else
            {
                IComparable comparable1 = cellValue1 as IComparable;
                IComparable comparable2 = cellValue2 as IComparable;

                if (comparable1 != null && comparable2 != null)
                {
                    comparison = comparable1.CompareTo(cellValue2);
                }
                else
                {
                    // This runs when either value lacks IComparable. The texts are compared
                    // ignoring case in the current culture, so values whose text is "a" and "A"
                    // compare equal.
                    string string1 = cellValue1.ToString();
                    string string2 = cellValue2.ToString();
                    comparison = string.Compare(string1, string2, StringComparison.CurrentCultureIgnoreCase);
                }
            }

            // Negating after every case has been decided also moves nulls to the end in descending
            // order.
            if (direction == ListSortDirection.Descending)
            {
                comparison = -comparison;
            }

            return comparison;
        }       
    }    
}
