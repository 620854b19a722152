/*
 * Lets the user pick one open farm, meaning one whose closed flag is null or 0. InitData loads the
 * farms into a DataTable behind a BindingSource, which both the grid and the account filter box
 * use. Typing narrows the rows by account-number prefix. A double-click or OK runs the dialog's OK
 * path. After CheckData passes, SaveData copies the current row's ID, ACCOUNT_NUMBER and
 * ADDRESS_ID into the public fields, which the caller reads.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Выбор открытого хозяйства по номеру лицевого счета.
    /// </summary>
    public class fmSelectFarm : DataEditorDialog
    {
        private DataGridView dgv;
        private TextBox tbAccount;
        private BindingSource bs = new BindingSource();

        /// <summary>
        /// These fields stay null until SaveData runs, and they hold the raw column values.
        /// </summary>
        public object FarmID;
        public object Account;
        public object AddressID;

        public fmSelectFarm()
        {
            Text = "Выбор хозяйства";
            Controls.Add(new Label { Text = "№ ЛС:", Location = new Point(6, 9), AutoSize = true });
            tbAccount = new TextBox { Location = new Point(60, 6), Size = new Size(120, 20) };
            // Typing "12" sets the filter to ACCOUNT_NUMBER like '12%', a prefix match. Quotes are
            // doubled, so O'1 becomes 'O''1%'. Empty text removes the filter.
            tbAccount.TextChanged += (s, e) => bs.Filter = tbAccount.Text == string.Empty
                ? null : "ACCOUNT_NUMBER like '" + tbAccount.Text.Replace("'", "''") + "%'";
            Controls.Add(tbAccount);
            dgv = new DataGridView
            {
                Location = new Point(6, 32),
                Size = new Size(572, 274),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White,
                DataSource = bs
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT_NUMBER", HeaderText = "№ ЛС" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BOOK_ID", HeaderText = "Книга" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BOOK_PAGE", HeaderText = "Страница" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADDR", HeaderText = "Адрес", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // A header cell gives RowIndex -1 and is ignored, so only a double-click on a data row
            // confirms.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OkClick(); };
            Controls.Add(dgv);
            ClientSize = new Size(584, 350);
        }

        protected override bool InitData(params object[] Params)
        {
            DataTable dt = new DataTable();
            // The address text is computed per farm by get_address_text inside the query. Rows
            // come sorted by account number.
            dt.Load(Database.QueryReader(@"select f.id, f.account_number, f.book_id, f.book_page, f.address_id,
                    (select text from get_address_text(f.address_id)) as addr
                from pkniga_farms f
                where coalesce(f.closed, 0) = 0
                order by f.account_number"));
            bs.DataSource = dt;
            return true;
        }

        public override string CheckData()
        {
            // Current is null when the list is empty or the filter matches nothing, so the dialog
            // cannot be confirmed then.
            return bs.Current == null ? "Не выбрано хозяйство." : string.Empty;
        }

        protected override void SaveData()
        {
            // This relies on Current being non-null, which CheckData demands before confirming.
            DataRow row = ((DataRowView)bs.Current).Row;
            FarmID = row["ID"];
            Account = row["ACCOUNT_NUMBER"];
            AddressID = row["ADDRESS_ID"];
        }
    }
}
