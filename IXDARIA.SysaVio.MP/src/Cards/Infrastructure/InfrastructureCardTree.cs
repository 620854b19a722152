/*
 * Card that shows infrastructure objects as a tree. Rows land in a private DataTable, and the tree
 * grid builds nodes from its ID and PARENT_ID columns. Loading starts flat with sorting off, rows
 * arriving through OnRowsInsert go to the grid, and LoadFinished rebuilds the hierarchy when
 * NeedLoadChildObjects is set, then turns sorting back on. Sorts run behind a wait form and
 * restore the selected position. Edits either reload everything or patch one node through
 * RefreshCardManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Cards.Infrastructure
{
    /// <summary>
    /// Карточка «Инженерные объекты» в виде дерева (вложенные объекты под родителем), как BuildingsCardTree.
    /// Имена колонок совпадают с полями MP_LIST_INFRASTRUCTURE_SINGLE.
    /// </summary>
    public class InfrastructureCardTree : AbstractCard
    {
        private readonly DataSet _dst;
        private readonly DataTable _dt;
        /// <summary>
        /// Index of the row selected before a sort, or -1 when none was selected.
        /// </summary>
        private int row = -1;
        /// <summary>
        /// Direction for the next click on the register number header; starts ascending.
        /// </summary>
        private bool isRegisterNumberSortAscending = true;

        private IContainer components = null;
        private ixdariaTreeGridDataView tgv;
        private ixdariaTreeGridColumn TYPE_TITLE;
        private DataGridViewTextBoxColumn TITLE;
        private DataGridViewTextBoxColumn COUNTRY;
        private DataGridViewTextBoxColumn OWNER;
        private DataGridViewTextBoxColumn OPERATION;
        private DataGridViewTextBoxColumn REGISTRY_NUMBER;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ELIMINATED;
        private DataGridViewTextBoxColumn PARENT_ID;
        private DataGridViewTextBoxColumn REGISTER_NUMBER_SORT;

        public InfrastructureCardTree()
        {
            InitializeComponent();
            tgv.BeforeSort += tgv_BeforeSort;
            tgv.AfterSort += tgv_AfterSort;
            tgv.ColumnHeaderMouseClick += tgv_ColumnHeaderMouseClick;
            _dt = new DataTable();
            _dt.TableName = "INFRASTRUCTURE";
            // String comparisons in filters and DataView lookups on this table are case-sensitive,
            // including the one in GetDsRow.
            _dt.CaseSensitive = true;
            _dst = new DataSet();
            _dst.EnforceConstraints = false;
            _dst.Tables.Add(_dt);
            tgv.Table = _dt;
            tgv.ParentIdName = "PARENT_ID";
            tgv.IdName = "ID";
            // IS_ROOT is not a grid column, so it has to come from the procedure schema loaded by
            // InitChildSettings.
            tgv.IsRootDetector = "IS_ROOT = 1";
            OnRowsInsert += OnRowsInsertHandle;
        }

        private void OnRowsInsertHandle(List<DataRow> rows, CancellationToken token)
        {
            tgv.InsertRows(rows, token);
        }

        public override int FilterFieldsCount
        {
            get { return 11; }
        }

        public override DataTable DataTable
        {
            get { return _dt; }
        }

        public override string TypeOfObject
        {
            get { return "MP_ENGINEERING"; }
        }

        public override BindingSource CurrentBindingSource
        {
            get { return null; }
        }

        public override string LoadProcedureAll
        {
            get { return "MP_LIST_INFRASTRUCTURE"; }
        }

        public override string LoadProcedureSingle
        {
            get { return "MP_LIST_INFRASTRUCTURE_SINGLE"; }
        }

        public override DataGridView DataGridView
        {
            get { return tgv; }
        }

        public override string DataGridConfigRequiredField
        {
            get { return "TYPE_TITLE"; }
        }

        private void tgv_AfterSort(object sender, DataGridViewCellMouseEventArgs e)
        {
            tgv.ExpandAll();
            // Selection is restored by position: after sorting, the row now at the saved index is
            // selected and scrolled to, if that index is still in range.
            if (tgv.Rows.Count > row && row >= 0)
            {
                tgv.Rows[row].Selected = true;
                tgv.GotoRow(tgv.Rows[row]);
            }
            // Closes the wait form opened in tgv_BeforeSort, so the two handlers must stay paired.
            WaitForm.Close();
        }

        private void tgv_BeforeSort(object sender, DataGridViewCellMouseEventArgs e)
        {
            WaitForm.Show("Идет сортировка данных...");
            row = tgv.SelectedRows.Count > 0 ? tgv.SelectedRows[0].Index : -1;
        }

        private void tgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Номер реестра сортируется по скрытой числовой колонке REGISTER_NUMBER_SORT.
            if (tgv.Columns[e.ColumnIndex] != REGISTRY_NUMBER)
                return;
            // The flag flips after each click: the first click sorts ascending and shows an
            // ascending glyph, the second sorts descending, and so on.
            var direction = isRegisterNumberSortAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;
            tgv.Sort(new RegisterNumberSortComparer(tgv, REGISTER_NUMBER_SORT.Index, direction));
            // All glyphs are cleared so that only the register number header shows a direction.
            foreach (DataGridViewColumn column in tgv.Columns)
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            REGISTRY_NUMBER.HeaderCell.SortGlyphDirection = isRegisterNumberSortAscending ? SortOrder.Ascending : SortOrder.Descending;
            isRegisterNumberSortAscending = !isRegisterNumberSortAscending;
        }

        protected override void PrepareToLoad()
        {
            tgv.LoadPlain = true;
            tgv.ResetData();
            tgv.SortEnable = false;
        }

        protected override void LoadFinished()
        {
            if (NeedLoadChildObjects)
            {
                tgv.LoadPlain = false;
                tgv.LoadData();
            }
            tgv.SortEnable = true;
        }

        protected override DataRow GetDsRow()
        {
            if (tgv.CurrentRow == null)
                return null;
            var id = tgv.CurrentRow.Cells[tgv.IdName].Value;
            // The filter comes from the current row's ID, for example ID 42 gives "ID = 42"; the
            // first matching DataTable row is returned, or null when none matches.
            var dv = new DataView(_dt, String.Format("{0} = {1}", tgv.IdName, id), tgv.IdName, DataViewRowState.CurrentRows);
            return dv.Count == 0 ? null : dv[0].Row;
        }

        protected override void UpdateData(object id, bool fullReload, EditFlag flag, string filter)
        {
            // Удаление ветки с вложенными объектами требует полной перезагрузки дерева.
            bool needFullReload = flag == EditFlag.DeleteBranch;
            // Example: DeleteBranch on a node with children forces a full reload, while on a leaf
            // it takes the single-node update; with no current node, the flag alone decides.
            if (tgv.CurrentNode != null)
                needFullReload &= tgv.CurrentNode.Nodes.Count > 0;
            if (needFullReload | fullReload)
            {
                WaitForm.Show("Обновление информации...");
                SetFilter(filter, NeedLoadChildObjects);
                tgv.GotoRow(tgv.IdName, id);
                WaitForm.Close();
            }
            else
                RefreshCardManager.UpdateTreeData(Convert.ToInt32(id), LoadProcedureSingle, tgv, Database, flag);
        }

        public override void InitChildSettings()
        {
            // Условие 0 = 1 загружает в DataTable только структуру колонок процедуры.
            FbDataReader reader = Database.ExecuteSQL("select * from " + LoadProcedureSingle + "(-1) where 0 = 1");
            // With the -1 argument and an empty result, DataTable receives columns only; the
            // reader is closed right after.
            DataTable.Load(reader);
            reader.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hidden columns get a minimum width of 5 and visible ones 70; all are read-only and not
        /// sortable by the grid, so sorting goes through tgv.Sort and the header click handler.
        /// </summary>
        private DataGridViewTextBoxColumn NewColumn(string name, string header, int width, bool visible)
        {
            return new DataGridViewTextBoxColumn
            {
                Name = name,
                HeaderText = header,
                MinimumWidth = visible ? 70 : 5,
                Width = width,
                ReadOnly = true,
                Visible = visible,
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
        }

        /// <summary>
        /// Columns are added in display order; ID, ELIMINATED, PARENT_ID and REGISTER_NUMBER_SORT
        /// are hidden but stay in the grid for the tree links and the numeric register sort.
        /// </summary>
        private void InitializeComponent()
        {
            tgv = new ixdariaTreeGridDataView();
            TYPE_TITLE = new ixdariaTreeGridColumn { Name = "TYPE_TITLE", HeaderText = "Вид объекта", MinimumWidth = 100, Width = 160, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable };
            TITLE = NewColumn("TITLE", "Наименование", 200, true);
            COUNTRY = NewColumn("COUNTRY", "Адрес", 250, true);
            OWNER = NewColumn("OWNER", "Правообладатель", 250, true);
            OPERATION = NewColumn("OPERATION", "Операция", 120, true);
            REGISTRY_NUMBER = NewColumn("REGISTRY_NUMBER", "Реестровый номер", 100, true);
            ID = NewColumn("ID", "ID", 50, false);
            ELIMINATED = NewColumn("ELIMINATED", "ELIMINATED", 50, false);
            PARENT_ID = NewColumn("PARENT_ID", "PARENT_ID", 50, false);
            REGISTER_NUMBER_SORT = NewColumn("REGISTER_NUMBER_SORT", "REGISTER_NUMBER_SORT", 50, false);
            ((ISupportInitialize)tgv).BeginInit();
            SuspendLayout();
            tgv.AllowUserToAddRows = false;
            tgv.AllowUserToDeleteRows = false;
            tgv.AllowUserToResizeRows = false;
            tgv.BackgroundColor = SystemColors.Window;
            tgv.BorderStyle = BorderStyle.None;
            tgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tgv.Columns.AddRange(new DataGridViewColumn[] { TYPE_TITLE, TITLE, COUNTRY, OWNER, OPERATION, REGISTRY_NUMBER, ID, ELIMINATED, PARENT_ID, REGISTER_NUMBER_SORT });
            tgv.Dock = DockStyle.Fill;
            tgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            tgv.MultiSelect = false;
            tgv.Name = "tgv";
            tgv.ReadOnly = true;
            tgv.RowHeadersVisible = false;
            tgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tgv.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tgv);
            Name = "InfrastructureCardTree";
            Size = new Size(548, 393);
            ((ISupportInitialize)tgv).EndInit();
            ResumeLayout(false);
        }
    }
}
