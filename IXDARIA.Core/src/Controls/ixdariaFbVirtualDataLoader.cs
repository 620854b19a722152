/*
 * Feeds a DataGridView in virtual mode from a Firebird table or view. LoadData counts the matching
 * rows and sets the grid's row count. After that, each CellValueNeeded asks GetRow for its row;
 * GetRow reads pages of CacheRecords rows with FIRST/SKIP and keeps only the two newest pages.
 * ConnectToDatabase must be called before LoadData, and DataGrid must be set for the grid handlers
 * to run. Changing Filter or clicking a sortable header after the first load starts again from a
 * fresh count with an empty cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Виртуальная загрузка таблицы (представления) TableName в DataGrid: строки читаются страницами по CacheRecords
    /// по мере показа; колонки таблицы берутся по DataPropertyName колонок сетки
    /// </summary>
    public class ixdariaFbVirtualDataLoader : Component, IDataPageRetriever
    {
        /// <summary>
        /// Maps page number to page; _PageOrder keeps the pages in load order so the oldest can be
        /// dropped.
        /// </summary>
        private readonly Dictionary<int, DataTable> _Pages = new Dictionary<int, DataTable>();
        private readonly LinkedList<int> _PageOrder = new LinkedList<int>();
        private FbConnection _Connection;
        private FbTransaction _Transaction;
        private DataGridView _DataGrid;
        private string _Filter;
        private int _RowCount;
        /// <summary>
        /// Set by the first LoadData; until then, cell requests and header clicks do nothing, and a
        /// filter change is only stored.
        /// </summary>
        private bool _Loaded;

        public ixdariaFbVirtualDataLoader()
        {
            // Default page size; GetRow treats any value below 1 as 1.
            CacheRecords = 50;
        }

        public ixdariaFbVirtualDataLoader(IContainer container) : this()
        {
            container.Add(this);
        }

        public string TableName { get; set; }
        public string SortBy { get; set; }

        /// <summary>
        /// Сортировка щелчком по заголовку колонки (по ее DataPropertyName)
        /// </summary>
        public bool Sortable { get; set; }

        /// <summary>
        /// Размер страницы чтения
        /// </summary>
        public int CacheRecords { get; set; }

        /// <summary>
        /// Условие WHERE; при смене условия загруженные данные перечитываются
        /// </summary>
        public string Filter
        {
            get { return _Filter; }
            set
            {
                _Filter = value;
                // Reloads only once data has been shown; before that, the filter is simply kept
                // for the first LoadData.
                if (_Loaded)
                    LoadData();
            }
        }

        public DataGridView DataGrid
        {
            get { return _DataGrid; }
            set
            {
                // Unhooks the previous grid so it stops asking this loader for values.
                if (_DataGrid != null)
                {
                    _DataGrid.CellValueNeeded -= DataGrid_CellValueNeeded;
                    _DataGrid.ColumnHeaderMouseClick -= DataGrid_ColumnHeaderMouseClick;
                }
                _DataGrid = value;
                if (_DataGrid != null)
                {
                    _DataGrid.CellValueNeeded += DataGrid_CellValueNeeded;
                    _DataGrid.ColumnHeaderMouseClick += DataGrid_ColumnHeaderMouseClick;
                }
            }
        }

        public void ConnectToDatabase(FbConnection connection, FbTransaction transaction)
        {
            _Connection = connection;
            _Transaction = transaction;
        }

        private string WhereClause
        {
            // A null or empty filter adds no WHERE, so the count and page queries read all rows.
            get { return string.IsNullOrEmpty(_Filter) ? string.Empty : " WHERE " + _Filter; }
        }

        /// <summary>
        /// Перечитать число строк и показать их в сетке
        /// </summary>
        public void LoadData()
        {
            // Cached pages belong to the old filter or sort, so they are dropped before the
            // recount.
            _Pages.Clear();
            _PageOrder.Clear();
            _Loaded = true;
            using (var cmd = new FbCommand("SELECT COUNT(*) FROM " + TableName + WhereClause, _Connection, _Transaction))
                _RowCount = Convert.ToInt32(cmd.ExecuteScalar());
            if (_DataGrid == null)
                return;
            _DataGrid.VirtualMode = true;
            // Setting zero first clears the grid's existing rows before the new count is applied,
            // even when the count is unchanged.
            _DataGrid.RowCount = 0;
            _DataGrid.RowCount = _RowCount;
            _DataGrid.Invalidate();
        }

        public int GetRowCount()
        {
            return _RowCount;
        }

        public DataTable SupplyPageOfData(int lowerPageBoundary, int rowsPerPage)
        {
            // FIRST takes the page size and SKIP the start row, both as parameters. Page 2 with 50
            // rows per page reads rows 100 to 149 in ORDER BY order, or in the server's own order
            // when SortBy is empty.
            string sql = "SELECT FIRST (@rows) SKIP (@skip) * FROM " + TableName + WhereClause
                + (string.IsNullOrEmpty(SortBy) ? string.Empty : " ORDER BY " + SortBy);
            var table = new DataTable();
            using (var cmd = new FbCommand(sql, _Connection, _Transaction))
            {
                cmd.Parameters.AddWithValue("@rows", rowsPerPage);
                cmd.Parameters.AddWithValue("@skip", lowerPageBoundary);
                using (var adapter = new FbDataAdapter(cmd))
                    adapter.Fill(table);
            }
            return table;
        }

        private DataRow GetRow(int rowIndex)
        {
            // With 50 rows per page, row 123 is on page 123 / 50 = 2, at offset 23.
            int pageSize = Math.Max(CacheRecords, 1);
            int page = rowIndex / pageSize;
            DataTable table;
            if (!_Pages.TryGetValue(page, out table))
            {
                table = SupplyPageOfData(page * pageSize, pageSize);
                _Pages[page] = table;
                _PageOrder.AddLast(page);
                // Keeps only the two most recently loaded pages, dropping the oldest by load order
                // rather than by last use.
                if (_PageOrder.Count > 2)
                {
                    _Pages.Remove(_PageOrder.First.Value);
                    _PageOrder.RemoveFirst();
                }
            }
            int index = rowIndex - page * pageSize;
            // Returns null when the page came back shorter than expected, for example if rows were
            // deleted after the count; the cell is then left empty.
            return index < table.Rows.Count ? table.Rows[index] : null;
        }

        private void DataGrid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Rows past the counted total are never read.
            if (!_Loaded || e.RowIndex >= _RowCount)
                return;
            DataGridViewColumn column = _DataGrid.Columns[e.ColumnIndex];
            // A column without DataPropertyName is matched to the table by its Name; a name the
            // table lacks leaves the cell empty.
            string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
            DataRow row = GetRow(e.RowIndex);
            if (row != null && row.Table.Columns.Contains(name))
                e.Value = row[name];
        }

        private void DataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!Sortable || !_Loaded)
                return;
            DataGridViewColumn column = _DataGrid.Columns[e.ColumnIndex];
            if (string.IsNullOrEmpty(column.DataPropertyName))
                return;
            // The first click sorts ascending by the column and a second click on it gives "NAME
            // DESC". On a third click "NAME DESC" no longer equals "NAME", so the sort returns to
            // ascending.
            SortBy = SortBy == column.DataPropertyName ? column.DataPropertyName + " DESC" : column.DataPropertyName;
            LoadData();
        }
    }
}
