/*
 * A card control that shows buildings as a tree in one grid, built from the single DataTable
 * BUILDINGS, where ID and PARENT_ID link the rows and IS_ROOT = 1 marks the top-level ones. The
 * base card drives loading. PrepareToLoad clears the grid and switches it to plain loading,
 * OnRowsInsertHandle feeds each batch of rows into it, and LoadFinished may rebuild the tree and
 * then totals the hidden tax and rent columns into the footer. The BeforeSort and AfterSort
 * handlers share the row field to put the selection back after a sort. UpdateData chooses between
 * a full filtered reload and a refresh of one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;


namespace IXDARIA.SysaVio.MP.Cards.Buildings
{
    public partial class BuildingsCardTree : AbstractCard
    {
        public delegate void SetTextDelegate(Control x, double v); //для потокозащищенного метода установки значений аренды, налога

        /// <summary>
        /// Holds _dt with constraint checking switched off, so loaded rows are not validated
        /// against constraints.
        /// </summary>
        private readonly DataSet _dst;
        private readonly DataTable _dt;
        /// <summary>
        /// Index of the selected grid row, saved by tgv_BeforeSort and used by tgv_AfterSort; -1
        /// means there is nothing to restore.
        /// </summary>
        private int row = -1;

        public BuildingsCardTree()
        {
            InitializeComponent();
            // These sizing modes are set after InitializeComponent, so they override the
            // designer's AutoSize mode for the header height.
            tgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            tgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            tgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            tgv.BeforeSort += tgv_BeforeSort;
            tgv.AfterSort += tgv_AfterSort;
            _dt = new DataTable();
            _dt.TableName = "BUILDINGS";
            _dt.CaseSensitive = true;
            _dst = new DataSet();
            _dst.EnforceConstraints = false;
            _dst.Tables.Add(_dt);
            // The grid builds the tree from the ID and PARENT_ID columns, and treats rows matching
            // the IS_ROOT = 1 expression as roots.
            tgv.Table = _dt;
            tgv.ParentIdName = "PARENT_ID";
            tgv.IdName = "ID";
            tgv.IsRootDetector = "IS_ROOT = 1";
            OnSelectObject += BuildingsCardTree_OnSelectObject;
            OnRowsInsert += OnRowsInsertHandle;
        }

        /// <summary>
        /// Passes each inserted batch and its cancellation token straight to the grid.
        /// </summary>
        private void OnRowsInsertHandle(List<DataRow> rows, CancellationToken token)
        {
            tgv.InsertRows(rows, token);
        }

        private void BuildingsCardTree_OnSelectObject(SelectObjectArgs args)
        {
        }

        #region Параметры родителя

        public override int FilterFieldsCount
        {
            get { return 13; }
        }

        public override DataTable DataTable
        {
            get { return _dt; }
        }

        public override string TypeOfObject
        {
            get { return "MP_BUILDINGS"; }
        }

        public override BindingSource CurrentBindingSource
        {
            get { return null; }
        }

        public override string LoadProcedureAll
        {
            get { return "MP_LIST_BUILDINGS"; }
        }

        /// <summary>
        /// InitChildSettings also uses this procedure to read the column layout.
        /// </summary>
        public override string LoadProcedureSingle
        {
            get { return "MP_LIST_BUILDINGS_SINGLE"; }
        }

        public override DataGridView DataGridView
        {
            get { return tgv; }
        }

        public override string DataGridConfigRequiredField
        {
            get { return "OBJ_TYPE"; }
        }

        /// <summary>
        /// Expands every node, then selects the row at the saved index, so the selection stays at
        /// the same position, not necessarily the same record. It also closes the wait form that
        /// tgv_BeforeSort opened.
        /// </summary>
        private void tgv_AfterSort(object sender, DataGridViewCellMouseEventArgs e)
        {
            tgv.ExpandAll();
            // Skips the restore when row is -1 or when the grid now has fewer rows, for example a
            // saved index of 5 with only 3 rows.
            if (tgv.Rows.Count > row && row >= 0)
            {
                tgv.Rows[row].Selected = true;
                foreach (DataGridViewCell cell in tgv.Rows[row].Cells)
                {
                    // CurrentCell cannot be a hidden cell, so hidden columns such as ID are passed
                    // over.
                    if (cell.Visible == true)
                    {
                        tgv.CurrentCell = cell;
                        break;
                    }
                }
            }
            WaitForm.Close();
        }

        private void tgv_BeforeSort(object sender, DataGridViewCellMouseEventArgs e)
        {
            // tgv_AfterSort closes this wait form.
            WaitForm.Show("Идет сортировка данных...");
            if (tgv.SelectedRows.Count > 0)
            {
                row = tgv.SelectedRows[0].Index;
            }
            else
            {
                row = -1;
            }
        }

        

        protected override void PrepareToLoad()
        {
            // Plain loading and disabled sorting stay in effect until LoadFinished.
            tgv.LoadPlain = true;
            tgv.ResetData();
            tgv.SortEnable = false;
        }

        protected override void LoadFinished()
        {
            // With child objects the grid reloads in tree mode; without them the rows stay as they
            // were loaded plainly.
            if (NeedLoadChildObjects)
            {
                tgv.LoadPlain = false;
                tgv.LoadData();
            }
            double arend = 0.0;
            double tax = 0.0;
            // In the designer's column order, cells 10 and 11 are the hidden TAX and RENT columns.
            // Null and DBNull cells are skipped, so tax values of 100, null and 50 give a total of
            // 150.
            for (int i = 0; i < tgv.Rows.Count; i++)
            {
                if (tgv.Rows[i].Cells[10].Value != null && tgv.Rows[i].Cells[10].Value != DBNull.Value)
                {
                    tax = tax + Convert.ToDouble(tgv.Rows[i].Cells[10].Value);
                }
                if (tgv.Rows[i].Cells[11].Value != null && tgv.Rows[i].Cells[11].Value != DBNull.Value)
                {
                    arend = arend + Convert.ToDouble(tgv.Rows[i].Cells[11].Value);
                }
            }
            // Uses plain ToString, not the currency format that SetText applies.
            lNalog.Text = tax.ToString();
            lArend.Text = arend.ToString();

            tgv.SortEnable = true;
        }

        protected override DataRow GetDsRow()
        {
            if (tgv.CurrentRow == null)
            {
                return null;
            }
            // The id goes into the filter text unquoted, so the lookup works for numeric ids; when
            // nothing matches, the method returns null.
            var id = tgv.CurrentRow.Cells[tgv.IdName].Value;
            var dv = new DataView(_dt, String.Format("{0} = {1}", tgv.IdName, id), tgv.IdName,
                DataViewRowState.CurrentRows);
            if (dv.Count == 0)
            {
                return null;
            }
            return dv[0].Row;
        }

        protected override void UpdateData(object id, bool fullReload, EditFlag flag, string filter)
        {
            // A full reload is needed when deleting a branch whose current node has children, or
            // when the caller asks for one.
            bool needFullReload = flag == EditFlag.DeleteBranch;
            if (tgv.CurrentNode != null)
            {
                // With no current node, needFullReload stays true for every DeleteBranch edit.
                needFullReload &= tgv.CurrentNode.Nodes.Count > 0;
            }
            if (needFullReload | fullReload)
            {
                WaitForm.Show("Обновление информации...");
                SetFilter(filter, NeedLoadChildObjects);
                // After the reload, moves the grid to the row that has the given id.
                tgv.GotoRow(tgv.IdName, id);
                WaitForm.Close();
            }
            else
            {
                // Refreshes only the row for id through the single-row procedure; the cast throws
                // unless id is a boxed int.
                RefreshCardManager.UpdateTreeData((int)id, "MP_LIST_BUILDINGS_SINGLE", tgv, Database, flag);
            }
        }
        #region Потомок

        public override void InitChildSettings()
        {
            // Calls the procedure with -1 and a condition that is always false, so no rows come
            // back and only the column schema is loaded into DataTable.
            string sql = "select * from " + LoadProcedureSingle + "(-1) where 0 = 1";
            var d = Database.ExecuteSQL(sql);
            DataTable.Load(d);
            d.Close();
        }
        #endregion
        #endregion

        private void tgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        public override void Summarize()
        {
            // Both footer totals show "..." as a placeholder.
            lNalog.Text = lArend.Text = "...";
        }

        private void Calculate()
        {
        }

        // ReSharper disable once SuggestBaseTypeForParameter
        private void SetText(Control x, double v)
        {
            // The "C" format uses the current culture's currency symbol and decimal separator.
            x.Text = v.ToString("C");
        }

        private  void Calc_RentAndTax(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }
    }
}
