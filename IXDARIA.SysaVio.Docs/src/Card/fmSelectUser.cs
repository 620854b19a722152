/*
 * Lists program users by display name in a read-only grid and returns the chosen user's id as a
 * string in UserID. The name is the full name when present and the login otherwise, and the list
 * is sorted by it. OK or a double click takes the current row in SaveData. Очистить closes with OK
 * and an empty UserID.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Docs.Card
{
    /// <summary>
    /// Picks a user of the program. UserID is the chosen id, or empty when the choice was cleared.
    /// </summary>
    public class fmSelectUser : DataEditorDialog
    {
        public string UserID = string.Empty;
        private readonly DataGridView dgv = new DataGridView();
        private readonly DataTable users = new DataTable();

        public fmSelectUser()
        {
            Text = "Выбор пользователя";
            ClientSize = new Size(384, 360);
            dgv.Location = new Point(6, 6);
            dgv.Size = new Size(372, 310);
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.AutoGenerateColumns = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // FIO matches the alias in the select. The id has no column and stays only in the
            // bound row.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FIO", HeaderText = "Пользователь" });
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            ixdariaButton btClear = new ixdariaButton { Text = "Очистить", Size = new Size(75, 25), Location = new Point(6, 328), Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
            btClear.Click += (s, e) => { UserID = string.Empty; DialogResult = DialogResult.OK; };
            Controls.Add(btClear);
        }

        protected override bool InitData(params object[] Params)
        {
            // coalesce falls back to auth_name when auth_fio is null, and "order by 2" sorts on
            // that resulting name.
            using (FbCommand cmd = new FbCommand("select auth_users_id as id, coalesce(auth_fio, auth_name) as fio from auth_users order by 2", Database.Connection, Database.Transaction))
            using (FbDataAdapter da = new FbDataAdapter(cmd))
                da.Fill(users);
            dgv.DataSource = users;
            return true;
        }

        public override string CheckData()
        {
            // An empty list leaves CurrentRow null, so OK is refused with this message.
            if (dgv.CurrentRow == null)
                return "Не выбран пользователь";
            return string.Empty;
        }

        protected override void SaveData()
        {
            // The id is read from the bound row, not from the grid cells, since it has no column.
            UserID = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row["id"].ToString();
            base.SaveData();
        }
    }
}
