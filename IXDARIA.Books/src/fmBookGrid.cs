using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books
{
    /// <summary>
    /// Plain list editor of one reference table: a grid edited in place, rows added and removed by
    /// buttons, written back on OK through the caller's connection and transaction.
    /// </summary>
    public class fmBookGrid : Form
    {
        protected FbConnection _conn;
        protected FbTransaction _tr;
        protected readonly DataGridView dgv = new DataGridView();
        protected readonly BindingSource bs = new BindingSource();
        protected readonly FlowLayoutPanel pnButtons = new FlowLayoutPanel();
        protected Button btAdd;
        protected Button btDelete;
        protected DataTable table;
        protected FbDataAdapter da;
        protected string KeyField;
        protected string GeneratorName;

        protected fmBookGrid(string title, bool readOnly)
        {
            Text = title;
            Font = new Font("Tahoma", 8.25F);
            BackColor = Color.White;
            ClientSize = new Size(620, 480);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;

            dgv.Dock = DockStyle.Fill;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.BackgroundColor = Color.White;
            dgv.RowHeadersWidth = 20;
            dgv.ReadOnly = readOnly;
            dgv.DataSource = bs;

            pnButtons.Dock = DockStyle.Bottom;
            pnButtons.FlowDirection = FlowDirection.RightToLeft;
            pnButtons.Height = 34;
            pnButtons.AutoSize = true;
            Controls.Add(dgv);
            Controls.Add(pnButtons);

            if (readOnly)
            {
                CancelButton = AddButton("Закрыть", null);
                ((Button)CancelButton).DialogResult = DialogResult.Cancel;
                return;
            }
            CancelButton = AddButton("Отмена", null);
            ((Button)CancelButton).DialogResult = DialogResult.Cancel;
            AddButton("OK", btOK_Click);
            btDelete = AddButton("Удалить", btDelete_Click);
            btAdd = AddButton("Добавить", btAdd_Click);
        }

        /// <summary>
        /// Loads selectSql into the grid. Unless readOnly, insert, update and delete statements are
        /// derived from it, so it must select the key columns of a single table.
        /// </summary>
        public fmBookGrid(FbConnection conn, FbTransaction tr, string title, string selectSql, string keyField, string generatorName, bool readOnly)
            : this(title, readOnly)
        {
            _conn = conn;
            _tr = tr;
            KeyField = keyField;
            GeneratorName = generatorName;
            da = CreateAdapter(selectSql, readOnly);
            table = new DataTable("book");
            da.Fill(table);
            bs.DataSource = table;
        }

        protected FbDataAdapter CreateAdapter(string selectSql, bool readOnly)
        {
            FbDataAdapter adapter = new FbDataAdapter(new FbCommand(selectSql, _conn, _tr));
            if (!readOnly)
            {
                FbCommandBuilder cb = new FbCommandBuilder(adapter);
                cb.ConflictOption = ConflictOption.OverwriteChanges;
                adapter.InsertCommand = cb.GetInsertCommand(true);
                adapter.UpdateCommand = cb.GetUpdateCommand(true);
                adapter.DeleteCommand = cb.GetDeleteCommand(true);
                adapter.InsertCommand.Transaction = _tr;
                adapter.UpdateCommand.Transaction = _tr;
                adapter.DeleteCommand.Transaction = _tr;
            }
            return adapter;
        }

        protected DataGridViewTextBoxColumn AddColumn(string field, string header, int width)
        {
            return (DataGridViewTextBoxColumn)AddColumn(dgv, new DataGridViewTextBoxColumn(), field, header, width);
        }

        /// <summary>
        /// Width 0 lets the column fill the rest of the grid.
        /// </summary>
        protected static DataGridViewColumn AddColumn(DataGridView grid, DataGridViewColumn col, string field, string header, int width)
        {
            col.DataPropertyName = field;
            col.Name = field;
            col.HeaderText = header;
            if (width == 0)
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            else
                col.Width = width;
            grid.Columns.Add(col);
            return col;
        }

        protected Button AddButton(string text, EventHandler click)
        {
            Button bt = new Button();
            bt.Text = text;
            bt.AutoSize = true;
            if (click != null)
                bt.Click += click;
            pnButtons.Controls.Add(bt);
            return bt;
        }

        /// <summary>
        /// The new row takes its key from the generator at once, so it can be written on OK.
        /// </summary>
        protected virtual DataRow AddRow()
        {
            DataRow r = ((DataTable)bs.DataSource).NewRow();
            if (GeneratorName != null)
                r[KeyField] = NewId(GeneratorName);
            ((DataTable)bs.DataSource).Rows.Add(r);
            bs.Position = bs.Count - 1;
            return r;
        }

        protected object NewId(string generator)
        {
            return new FbCommand("select gen_id(" + generator + ", 1) from rdb$database", _conn, _tr).ExecuteScalar();
        }

        protected virtual void DeleteRow()
        {
            bs.RemoveCurrent();
        }

        protected virtual void SaveData()
        {
            da.Update(table);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            AddRow();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;
            if (MessageBox.Show("Удалить выбранную запись?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                DeleteRow();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            dgv.EndEdit();
            bs.EndEdit();
            SaveData();
            DialogResult = DialogResult.OK;
        }
    }
}
