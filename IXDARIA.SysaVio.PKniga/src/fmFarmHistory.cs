/*
 * Shows one farm's account history in an editable grid and writes the changes back. InitData
 * attaches the history adapter to the dialog's own connection and transaction, fills dstArchive by
 * farm id and binds the grid. SaveData commits the grid's pending cell edit and then sends changed
 * and deleted rows through the adapter. The grid does not allow adding rows, so only edits and
 * deletions reach the database.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.PKniga.dstArchiveTableAdapters;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Архив номеров лицевого счета, страницы и книги хозяйства: просмотр, правка, удаление.
    /// </summary>
    public class fmFarmHistory : DataEditorDialog
    {
        private dstArchive dst = new dstArchive();
        private tbaPKNIGA_ACCOUNT_HISTORY tba = new tbaPKNIGA_ACCOUNT_HISTORY();
        private DataGridView dgv;

        public fmFarmHistory()
        {
            Text = "История лицевого счета";
            dgv = new DataGridView
            {
                Location = new Point(6, 6),
                Size = new Size(472, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false,
                RowHeadersVisible = true,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White
            };
            // AutoGenerateColumns is false, so only these four columns are shown; ID and FARM_ID
            // stay in the table but are hidden.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ACCOUNT", HeaderText = "№ ЛС" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BOOK", HeaderText = "Книга" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PAGE", HeaderText = "Страница" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ADD_DATE", HeaderText = "Дата архивации" });
            Controls.Add(dgv);
            ClientSize = new Size(484, 350);
        }

        /// <summary>
        /// Params[0] - ИД хозяйства.
        /// </summary>
        protected override bool InitData(params object[] Params)
        {
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
            // int.Parse throws on an id that is not a number, so Params[0] must hold a number.
            tba.Fill(dst.PKNIGA_ACCOUNT_HISTORY, int.Parse(Params[0].ToString()));
            dgv.DataSource = dst.PKNIGA_ACCOUNT_HISTORY;
            return true;
        }

        protected override void SaveData()
        {
            base.SaveData();
            // EndEdit moves the value of the cell being edited into its row. Without it, the last
            // change would be missing from the table when Update runs.
            dgv.EndEdit();
            tba.Update(dst.PKNIGA_ACCOUNT_HISTORY);
        }
    }
}
