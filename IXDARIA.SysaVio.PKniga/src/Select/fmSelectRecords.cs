/*
 * Dialog that shows a DataTable in a multi-select grid, with a search box that filters on the
 * first column. The constructor binds the list through a BindingSource whose Filter the search box
 * rewrites. On confirmation, CheckData requires at least one selected row and SaveData copies the
 * selected rows into Selected.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Select
{
    /// <summary>
    /// Выбор одной или нескольких записей списка (колонки ID, TITLE и показываемые); Selected - отмеченные
    /// строки в порядке списка
    /// </summary>
    public class fmSelectRecords : DataEditorDialog
    {
        private readonly DataGridView dgv;
        private readonly BindingSource bs = new BindingSource();
        private readonly TextBox tbFind;

        /// <summary>
        /// Cleared and refilled on each SaveData; it holds the underlying DataRows, not the views.
        /// </summary>
        public List<DataRow> Selected { get; } = new List<DataRow>();

        /// <param name="columns">пары "колонка", "заголовок"; первая - та, по которой идет поиск</param>
        public fmSelectRecords(string title, DataTable list, params string[] columns)
        {
            Text = title;
            Controls.Add(new Label { Text = "Поиск:", Location = new Point(6, 9), AutoSize = true });
            tbFind = new TextBox { Location = new Point(60, 6), Size = new Size(250, 20) };
            // Builds a DataView LIKE filter: quotes are doubled and [, % and * are bracketed. '['
            // is handled first so the brackets added for % and * are not escaped again; for
            // example, 50% gives TITLE like '%50[%]%'. An empty box removes the filter.
            tbFind.TextChanged += (s, e) => bs.Filter = tbFind.Text.Trim() == string.Empty ? null
                : columns[0] + " like '%" + tbFind.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            Controls.Add(tbFind);
            dgv = new DataGridView
            {
                Location = new Point(6, 32),
                Size = new Size(572, 274),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                MultiSelect = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White
            };
            for (int i = 0; i + 1 < columns.Length; i += 2)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], HeaderText = columns[i + 1], Width = 150 });
            // The last column fills the remaining width. columns must hold at least one pair, or
            // this index is -1 and throws.
            dgv.Columns[dgv.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            Controls.Add(new Label { Text = "Несколько записей выбираются с клавишей Ctrl", Location = new Point(6, 318), AutoSize = true, ForeColor = Color.Gray });
            ClientSize = new Size(584, 350);
            dgv.DataSource = bs;
            bs.DataSource = list;
        }

        public override string CheckData()
        {
            return dgv.SelectedRows.Count == 0 ? "Не выбрано ни одной записи." : string.Empty;
        }

        protected override void SaveData()
        {
            Selected.Clear();
            // Walks dgv.Rows, so Selected follows grid order rather than click order, and rows
            // hidden by the filter are left out.
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Selected)
                    Selected.Add(((DataRowView)row.DataBoundItem).Row);
        }
    }
}
