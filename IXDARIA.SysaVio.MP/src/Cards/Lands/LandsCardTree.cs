/*
 * Shows land plots in a tree grid with tax and rent totals in a footer, loading rows through
 * stored procedures named for the AbstractCard base. The constructor binds a case-sensitive
 * DataTable to the grid, which links rows by ID and PARENT_ID. PrepareToLoad puts the grid into
 * flat mode with sorting off. LoadFinished then rebuilds the hierarchy when child objects are
 * needed, sums the hidden tax and rent cells into the footer and turns sorting back on. A click on
 * the register number header sorts by a hidden key column through RegisterNumberSortComparer, and
 * edits refresh either the whole filtered tree or one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using Dapper;
using IXDARIA.SysaVio.Data;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Cards.Lands {
    public class LandsCardTree : AbstractCard {
        public delegate void SetTextDelegate(Control x, double v);

        private readonly DataSet _dst;

        private readonly System.Data.DataTable _dt;

        private System.ComponentModel.IContainer components;
        private ixdariaTreeGridDataView tgv;
        private FlowLayoutPanel pnFooter;
        private Label label2;
        private Label lNalog;
        private Label label3;
        private Label lArend;
        private Label label1;
        private ixdariaTreeGridColumn CADASTRAL_NUMBER;
        private DataGridViewTextBoxColumn COUNTRY;
        private DataGridViewTextBoxColumn SQUARE;
        private DataGridViewTextBoxColumn RENTTAX;
        private DataGridViewTextBoxColumn OPERATION;
        private DataGridViewTextBoxColumn OWNER;
        private DataGridViewTextBoxColumn FUNC;
        private ixdariaTreeGridColumn CATEGORY;
        private DataGridViewTextBoxColumn REGISTER_NUMBER;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ELIMINATED;
        private DataGridViewTextBoxColumn PARENT_ID;
        private DataGridViewTextBoxColumn TAX;
        private DataGridViewTextBoxColumn RENT;
        private DataGridViewTextBoxColumn REGISTER_NUMBER_SORT;

        /// <summary>
        /// Index of the selected row saved by tgv_BeforeSort and reselected by tgv_AfterSort; -1
        /// means nothing to restore.
        /// </summary>
        private int row = -1;
        public LandsCardTree() {
            InitializeComponent();
            tgv.BeforeSort += tgv_BeforeSort;
            tgv.AfterSort += tgv_AfterSort;
            _dt = new System.Data.DataTable();
            _dt.TableName = "LANDS";
            _dt.CaseSensitive = true;
            _dst = new DataSet();

            // Constraints are off, so loading rows whose schema or keys do not match the table
            // does not throw on the DataSet.
            _dst.EnforceConstraints = false;
            _dst.Tables.Add(_dt);
            tgv.Table = _dt;
            tgv.ParentIdName = "PARENT_ID";
            tgv.IdName = "ID";
            // Rows for which this filter expression is true become top-level nodes; every other
            // row hangs under the row whose ID equals its PARENT_ID.
            tgv.IsRootDetector = "IS_ROOT = 1";
            OnSelectObject += LandsCardTree_OnSelectObject;
            OnRowsInsert += OnRowsInsertHandle;
        }

        private void OnRowsInsertHandle(List<DataRow> rows, CancellationToken token) {
            tgv.InsertRows(rows, token);
        }

        private void LandsCardTree_OnSelectObject(SelectObjectArgs args) {
        }


        #region AbstractCard implementation

        public override int FilterFieldsCount { get { return 13; } }

        public override DataTable DataTable {
            get { return _dt; }
        }

        public override string TypeOfObject {
            get { return "MP_LANDS"; }
        }
        public override BindingSource CurrentBindingSource { get; }

        public override string LoadProcedureAll {
            get { return "MP_LIST_LANDS"; }
        }

        public override string LoadProcedureSingle
        {
            get { return "MP_LIST_LANDS_SINGLE"; }
        }

        public override DataGridView DataGridView {
            get { return this.tgv; }
        }

        public override string DataGridConfigRequiredField {
            get { return "CADASTRAL_NUMBER"; }
        }

        /// <summary>
        /// Reselects by position, not by ID, so the row restored is whichever one now sits at the
        /// saved index. The current cell moves to the first visible cell of that row, because ID
        /// and the other hidden columns cannot hold it.
        /// </summary>
        private void tgv_AfterSort(object sender, DataGridViewCellMouseEventArgs e) {
            tgv.ExpandAll();
            //выделить активную строку
            if (tgv.Rows.Count > row && row >= 0) {
                tgv.Rows[row].Selected = true;
                foreach (DataGridViewCell cell in tgv.Rows[row].Cells) {
                    if (cell.Visible) {
                        tgv.CurrentCell = cell;
                        break;
                    }
                }
            }

            WaitForm.Close();
        }


        private void tgv_BeforeSort(object sender, DataGridViewCellMouseEventArgs e)
        {
            WaitForm.Show("Идет сортировка данных...");
            //запоминаем активную строку
            if (tgv.SelectedRows.Count > 0)
                row = tgv.SelectedRows[0].Index;
            else
                row = -1;
        }

        /// <summary>
        /// Direction for the next register number sort. It flips after each sort, so the first
        /// click sorts ascending and the second descending.
        /// </summary>
        private bool isRegisterNumberSortAscending = true;

        protected override void PrepareToLoad() {
            tgv.LoadPlain = true;
            tgv.ResetData();
            tgv.SortEnable = false;
        }

        protected override void LoadFinished() {
            // When child objects are not needed, the rows stay as the flat list loaded while
            // LoadPlain was true.
            if (NeedLoadChildObjects) {
                tgv.LoadPlain = false;
                tgv.LoadData();
            }

            double tax = 0, rent = 0;
            // Cell 12 is the hidden TAX column and cell 13 the hidden RENT column, by the order
            // set in InitializeComponent. Null and DBNull cells are skipped, so rows 5, empty and
            // 2.5 give 7.5.
            for (int i = 0; i < tgv.Rows.Count; i++) {
                if (tgv.Rows[i].Cells[12].Value != null &&
                    tgv.Rows[i].Cells[12].Value != DBNull.Value)
                    rent += Convert.ToDouble(tgv.Rows[i].Cells[12].Value);
                if (tgv.Rows[i].Cells[13].Value != null &&
                    tgv.Rows[i].Cells[13].Value != DBNull.Value)
                    tax += Convert.ToDouble(tgv.Rows[i].Cells[13].Value);
            }

            // The total from cell 12 goes to the label after "Итого по налогу" and the total from
            // cell 13 to the label after "Итого по аренде".
            lNalog.Text = rent.ToString();
            lArend.Text = tax.ToString();

            tgv.SortEnable = true;
        }

        protected override DataRow GetDsRow()
        {
            if (tgv.CurrentRow == null)
                return null;

            object id = tgv.CurrentRow.Cells[tgv.IdName].Value;
            // Finds the table row by ID through a filter expression: an ID of 42 gives "ID = 42".
            // Returns null when no table row matches.
            DataView dw = new DataView(_dt,
                string.Format("{0} = {1}", tgv.IdName, id),
                tgv.IdName, DataViewRowState.CurrentRows);
            if (dw.Count == 0) return null;

            return dw[0].Row;
        }

        protected override void UpdateData(object id, bool fullReload, EditFlag flag, string filter)
        {
            // A full reload happens when an insert lands under a current node that already has
            // children, or when there is no current node. For example, an insert under a node with
            // 3 children reloads everything, and an edit with fullReload false updates only the
            // one row.
            bool needFullReload = flag == EditFlag.Insert;
            if (tgv.CurrentNode != null)
                needFullReload = needFullReload && tgv.CurrentNode.Nodes.Count > 0;
            if (needFullReload || fullReload)
            {
                WaitForm.Show("Обновление информации...");
                // After the reload, the grid moves to the row whose ID matches the edited id.
                SetFilter(filter, NeedLoadChildObjects);
                tgv.GotoRow(tgv.IdName, id);
                WaitForm.Close();
            }
            else
                RefreshCardManager.UpdateTreeData((int)id, LoadProcedureSingle, tgv, Database, flag);
        }
        #endregion

        public override void InitChildSettings()
        {
            // The "where 0 = 1" clause returns no rows, so Load only copies the procedure's result
            // columns into the table schema.
            string query = "select * from " + LoadProcedureSingle + "(-1) where 0 = 1";
            FbDataReader reader = Database.ExecuteSQL(query);
            DataTable.Load(reader);
            reader.Close();
        }

        private void tgv_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            
        }
        public override void Summarize() {
            // Shows a placeholder in both totals until LoadFinished writes the sums.
            lNalog.Text = lArend.Text = "...";
        }

        private void Calculate() {
        }

        private void SetText(Control x, double v) {
            // "C" formats as currency in the current culture.
            x.Text = v.ToString("C");
        }

        private void tgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the register number header has custom sorting; every column is set to
            // NotSortable, so other header clicks do nothing here.
            if (tgv.Columns[e.ColumnIndex].Name == "REGISTER_NUMBER")
            {
                // Without the hidden key column the sort is skipped and the direction flag stays
                // as it is.
                if (tgv.Columns["REGISTER_NUMBER_SORT"] == null) return;
                var column = tgv.Columns[e.ColumnIndex];
                var LD = isRegisterNumberSortAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                // Rows are ordered by the REGISTER_NUMBER_SORT values instead of the displayed
                // text, and the sort glyph then goes on the visible column.
                tgv.Sort(new RegisterNumberSortComparer(tgv, tgv.Columns["REGISTER_NUMBER_SORT"].Index, LD));
                column.HeaderCell.SortGlyphDirection = isRegisterNumberSortAscending ? SortOrder.Ascending : SortOrder.Descending;
                foreach (DataGridViewColumn item in tgv.Columns)
                {
                    if (item == column) continue;
                    item.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
                isRegisterNumberSortAscending = !isRegisterNumberSortAscending;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order in AddRange fixes the cell indices read in LoadFinished: TAX is at 12 and
        /// RENT at 13.
        /// </summary>
        private void InitializeComponent()
        {
            this.tgv = new ixdariaTreeGridDataView();
            this.CADASTRAL_NUMBER = new ixdariaTreeGridColumn();
            this.COUNTRY = new DataGridViewTextBoxColumn();
            this.SQUARE = new DataGridViewTextBoxColumn();
            this.RENTTAX = new DataGridViewTextBoxColumn();
            this.OPERATION = new DataGridViewTextBoxColumn();
            this.OWNER = new DataGridViewTextBoxColumn();
            this.FUNC = new DataGridViewTextBoxColumn();
            this.CATEGORY = new ixdariaTreeGridColumn();
            this.REGISTER_NUMBER = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.ELIMINATED = new DataGridViewTextBoxColumn();
            this.PARENT_ID = new DataGridViewTextBoxColumn();
            this.TAX = new DataGridViewTextBoxColumn();
            this.RENT = new DataGridViewTextBoxColumn();
            this.REGISTER_NUMBER_SORT = new DataGridViewTextBoxColumn();
            this.pnFooter = new FlowLayoutPanel();
            this.label2 = new Label();
            this.lNalog = new Label();
            this.label3 = new Label();
            this.lArend = new Label();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.tgv)).BeginInit();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tgv
            // 
            this.tgv.AllowUserToAddRows = false;
            this.tgv.AllowUserToDeleteRows = false;
            this.tgv.AllowUserToResizeRows = false;
            this.tgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.tgv.BorderStyle = BorderStyle.None;
            this.tgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tgv.Columns.AddRange(new DataGridViewColumn[] {
            this.CADASTRAL_NUMBER,
            this.COUNTRY,
            this.SQUARE,
            this.RENTTAX,
            this.OPERATION,
            this.OWNER,
            this.FUNC,
            this.CATEGORY,
            this.REGISTER_NUMBER,
            this.ID,
            this.ELIMINATED,
            this.PARENT_ID,
            this.TAX,
            this.RENT,
            this.REGISTER_NUMBER_SORT});
            this.tgv.Dock = DockStyle.Fill;
            this.tgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.tgv.IdName = null;
            this.tgv.ImageList = null;
            this.tgv.IsRootDetector = null;
            this.tgv.Location = new System.Drawing.Point(0, 0);
            this.tgv.MinusImage = null;
            this.tgv.MultiSelect = false;
            this.tgv.Name = "tgv";
            this.tgv.ParentIdName = null;
            this.tgv.PlusImage = null;
            this.tgv.ReadOnly = true;
            this.tgv.RowHeadersVisible = false;
            this.tgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tgv.Size = new System.Drawing.Size(532, 326);
            this.tgv.SortEnable = true;
            this.tgv.TabIndex = 0;
            this.tgv.Table = null;
            this.tgv.CellContentClick += new DataGridViewCellEventHandler(this.tgv_CellContentClick);
            this.tgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.tgv_ColumnHeaderMouseClick);
            // 
            // CADASTRAL_NUMBER
            // 
            this.CADASTRAL_NUMBER.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CADASTRAL_NUMBER.DefaultNodeImage = null;
            this.CADASTRAL_NUMBER.HeaderText = "Кадастровый №";
            this.CADASTRAL_NUMBER.MinimumWidth = 100;
            this.CADASTRAL_NUMBER.Name = "CADASTRAL_NUMBER";
            this.CADASTRAL_NUMBER.ReadOnly = true;
            this.CADASTRAL_NUMBER.Resizable = DataGridViewTriState.True;
            this.CADASTRAL_NUMBER.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CADASTRAL_NUMBER.Width = 120;
            // 
            // COUNTRY
            // 
            this.COUNTRY.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.COUNTRY.FillWeight = 20F;
            this.COUNTRY.HeaderText = "Адрес";
            this.COUNTRY.MinimumWidth = 100;
            this.COUNTRY.Name = "COUNTRY";
            this.COUNTRY.ReadOnly = true;
            this.COUNTRY.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.COUNTRY.Width = 250;
            // 
            // SQUARE
            // 
            this.SQUARE.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.SQUARE.FillWeight = 6.381436F;
            this.SQUARE.HeaderText = "Площадь";
            this.SQUARE.MinimumWidth = 70;
            this.SQUARE.Name = "SQUARE";
            this.SQUARE.ReadOnly = true;
            this.SQUARE.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SQUARE.Width = 70;
            // 
            // RENTTAX
            // 
            this.RENTTAX.HeaderText = "Начислено за год";
            this.RENTTAX.MinimumWidth = 120;
            this.RENTTAX.Name = "RENTTAX";
            this.RENTTAX.ReadOnly = true;
            this.RENTTAX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RENTTAX.Width = 120;
            // 
            // OPERATION
            // 
            this.OPERATION.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.OPERATION.FillWeight = 20F;
            this.OPERATION.HeaderText = "Операция";
            this.OPERATION.MinimumWidth = 100;
            this.OPERATION.Name = "OPERATION";
            this.OPERATION.ReadOnly = true;
            this.OPERATION.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.OPERATION.Width = 120;
            // 
            // OWNER
            // 
            this.OWNER.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.OWNER.FillWeight = 20F;
            this.OWNER.HeaderText = "Правообладатель";
            this.OWNER.MinimumWidth = 100;
            this.OWNER.Name = "OWNER";
            this.OWNER.ReadOnly = true;
            this.OWNER.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.OWNER.Width = 250;
            // 
            // FUNC
            // 
            this.FUNC.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.FUNC.FillWeight = 20F;
            this.FUNC.HeaderText = "Разрешенное использование";
            this.FUNC.MinimumWidth = 100;
            this.FUNC.Name = "FUNC";
            this.FUNC.ReadOnly = true;
            this.FUNC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.FUNC.Width = 170;
            // 
            // CATEGORY
            // 
            this.CATEGORY.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CATEGORY.DefaultNodeImage = null;
            this.CATEGORY.FillWeight = 20F;
            this.CATEGORY.HeaderText = "Категория использования";
            this.CATEGORY.MinimumWidth = 100;
            this.CATEGORY.Name = "CATEGORY";
            this.CATEGORY.ReadOnly = true;
            this.CATEGORY.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CATEGORY.Width = 120;
            // 
            // REGISTER_NUMBER
            // 
            this.REGISTER_NUMBER.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.REGISTER_NUMBER.HeaderText = "Реестровый номер";
            this.REGISTER_NUMBER.MinimumWidth = 50;
            this.REGISTER_NUMBER.Name = "REGISTER_NUMBER";
            this.REGISTER_NUMBER.ReadOnly = true;
            this.REGISTER_NUMBER.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // ELIMINATED
            // 
            this.ELIMINATED.HeaderText = "ELIMINATED";
            this.ELIMINATED.Name = "ELIMINATED";
            this.ELIMINATED.ReadOnly = true;
            this.ELIMINATED.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ELIMINATED.Visible = false;
            // 
            // PARENT_ID
            // 
            this.PARENT_ID.HeaderText = "PARENT_ID";
            this.PARENT_ID.Name = "PARENT_ID";
            this.PARENT_ID.ReadOnly = true;
            this.PARENT_ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.PARENT_ID.Visible = false;
            // 
            // TAX
            // 
            this.TAX.HeaderText = "Налог";
            this.TAX.Name = "TAX";
            this.TAX.ReadOnly = true;
            this.TAX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TAX.Visible = false;
            // 
            // RENT
            // 
            this.RENT.HeaderText = "Аренда";
            this.RENT.Name = "RENT";
            this.RENT.ReadOnly = true;
            this.RENT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RENT.Visible = false;
            // 
            // REGISTER_NUMBER_SORT
            // 
            this.REGISTER_NUMBER_SORT.HeaderText = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.Name = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.ReadOnly = true;
            this.REGISTER_NUMBER_SORT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.REGISTER_NUMBER_SORT.Visible = false;
            // 
            // pnFooter
            // 
            this.pnFooter.AutoSize = true;
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(245, 211, 232);
            this.pnFooter.Controls.Add(this.label2);
            this.pnFooter.Controls.Add(this.lNalog);
            this.pnFooter.Controls.Add(this.label3);
            this.pnFooter.Controls.Add(this.lArend);
            this.pnFooter.Dock = DockStyle.Bottom;
            this.pnFooter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.pnFooter.Location = new System.Drawing.Point(0, 327);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(532, 27);
            this.pnFooter.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 5);
            this.label2.Margin = new Padding(0, 5, 0, 5);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(3, 1, 3, 1);
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Итого по налогу:";
            // 
            // lNalog
            // 
            this.lNalog.AutoSize = true;
            this.lNalog.BorderStyle = BorderStyle.Fixed3D;
            this.lNalog.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lNalog.Location = new System.Drawing.Point(99, 4);
            this.lNalog.Margin = new Padding(0, 4, 0, 5);
            this.lNalog.Name = "lNalog";
            this.lNalog.Padding = new Padding(3, 1, 3, 1);
            this.lNalog.Size = new System.Drawing.Size(49, 18);
            this.lNalog.TabIndex = 1;
            this.lNalog.Text = "0,00 р.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 5);
            this.label3.Margin = new Padding(0, 5, 0, 5);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(3, 1, 3, 1);
            this.label3.Size = new System.Drawing.Size(101, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Итого по аренде:";
            // 
            // lArend
            // 
            this.lArend.AutoSize = true;
            this.lArend.BorderStyle = BorderStyle.Fixed3D;
            this.lArend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lArend.Location = new System.Drawing.Point(249, 4);
            this.lArend.Margin = new Padding(0, 4, 0, 5);
            this.lArend.Name = "lArend";
            this.lArend.Padding = new Padding(3, 1, 3, 1);
            this.lArend.Size = new System.Drawing.Size(49, 18);
            this.lArend.TabIndex = 2;
            this.lArend.Text = "0,00 р.";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.label1.Dock = DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 326);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(532, 1);
            this.label1.TabIndex = 6;
            // 
            // LandsCardTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 354);
            this.Controls.Add(this.tgv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnFooter);
            this.Name = "LandsCardTree";
            ((System.ComponentModel.ISupportInitialize)(this.tgv)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.pnFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Compares two grid rows by the value in one column, for DataGridView.Sort with a custom
    /// comparer.
    /// </summary>
    internal class RegisterNumberSortComparer : System.Collections.IComparer
    {
        DataGridView dgv;
        int sortColumnIndex;
        ListSortDirection direction;

        public RegisterNumberSortComparer(DataGridView dgv, int sortColumnIndex, ListSortDirection direction)
        {
            this.dgv = dgv;
            this.sortColumnIndex = sortColumnIndex;
            this.direction = direction;
        }

        public int Compare(object x, object y)
        {
            DataGridViewRow dataGridViewRow = x as DataGridViewRow;
            DataGridViewRow dataGridViewRow2 = y as DataGridViewRow;
            // A value that is not a DataGridViewRow counts as a null value.
            object xobj = dataGridViewRow?.Cells[sortColumnIndex].Value;
            object yobj = dataGridViewRow2?.Cells[sortColumnIndex].Value;
            int retval = 0;
            // In ascending order, null values come first. Descending negates the result, so they
            // move to the end.
            if (xobj == null && yobj == null)
                retval = 0;
            else if (xobj == null)
                retval = -1;
            else if (yobj == null)
                retval = 1;
            else
            {

                // Values that implement IComparable use their own comparison. Any others are
                // compared as strings, in the current culture and ignoring case.
                if (xobj is IComparable && yobj is IComparable)
                    retval = ((IComparable)xobj).CompareTo(yobj);
                else
                {
                    string x1 = xobj.ToString();
                    string y1 = yobj.ToString();

                    retval = String.Compare(x1,
                                y1, StringComparison.CurrentCultureIgnoreCase);
                }
            }
            if (direction == ListSortDirection.Descending)
            {
                retval = -retval;
            }
            return retval;
        }
    }
}
