/*
 * Abstract dialog for choosing one row returned by a subclass's SQL for a given address. The
 * constructor builds a read-only single-select grid with the caller's column pairs followed by
 * fixed ADDR and ACCOUNT_NUMBER columns, runs the query with @aid and binds the result. CheckData
 * and SaveData both work on the BindingSource's current row, and SaveData copies its ID into
 * SelectedItem.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Select
{
    /// <summary>
    /// Выбор одного объекта, расположенного по адресу хозяйства: строки запроса sql (параметр @aid - адрес, колонки ID,
    /// показываемые, ADDR и ACCOUNT_NUMBER); SelectedItem - ID выбранной строки
    /// </summary>
    public abstract class fmSelectAtAddress : DataEditorDialog
    {
        private DataGridView dgv;
        private BindingSource bs;
        private readonly string noneSelected;

        public object SelectedItem;

        /// <param name="columns">пары "колонка", "заголовок" перед адресом и номером ЛС</param>
        protected fmSelectAtAddress(string title, string addressId, FbDatabase db, string sql, string noneSelected, params string[] columns)
        {
            Database = db;
            Text = title;
            this.noneSelected = noneSelected;
            bs = new BindingSource();
            dgv = new DataGridView
            {
                Location = new Point(6, 6),
                Size = new Size(572, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White,
                DataSource = bs
            };
            // Columns come in caption pairs, and an odd trailing element is ignored: three
            // elements add one column, since i = 2 fails 3 < 3.
            for (int i = 0; i + 1 < columns.Length; i += 2)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], HeaderText = columns[i + 1] });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADDR", HeaderText = "Адрес" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT_NUMBER", HeaderText = "№ЛС" });
            // Header double-clicks give RowIndex -1 and are ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            ClientSize = new Size(584, 350);

            DataTable dt = new DataTable();
            // addressId must be a numeric string; int.Parse throws otherwise.
            dt.Load(db.QueryReader(sql, new { aid = int.Parse(addressId) }));
            bs.DataSource = dt;
        }

        public override string CheckData()
        {
            // When any rows are loaded, BindingSource.Current is the row at position 0 or the
            // clicked one, so the noneSelected message appears only for an empty result.
            return bs.Current == null ? noneSelected : string.Empty;
        }

        protected override void SaveData()
        {
            SelectedItem = ((DataRowView)bs.Current).Row["ID"];
        }
    }
}
