/*
 * A dialog for editing the table of household books: the constructor loads PKNIGA_BOOKS through
 * daBooks into the "Books" table, and the grid edits it through bsBooks. Added and edited rows
 * stay in memory until OK pushes them with daBooks.Update. A delete is written at once, and only
 * for a book with no rows in pkniga_farms. Every command runs on the connection and transaction
 * passed in, and this form never commits that transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Books.Properties;
using IXDARIA.Core.Reports;


namespace IXDARIA.Books.PKniga
{
    public partial class fmPKnigaBooks : Form
    {
        private readonly FbConnection _conn;
        private readonly FbTransaction _tr;

        public fmPKnigaBooks(FbConnection conn, FbTransaction tr)
        {
            InitializeComponent();
            _conn = conn;
            _tr = tr;

            // All four adapter commands must get the connection and transaction before Fill; later
            // Update calls use the insert, update and delete commands.
            daBooks.SelectCommand.Connection = _conn;
            daBooks.SelectCommand.Transaction = _tr;
            daBooks.UpdateCommand.Connection = _conn;
            daBooks.UpdateCommand.Transaction = _tr;
            daBooks.InsertCommand.Connection = _conn;
            daBooks.InsertCommand.Transaction = _tr;
            daBooks.DeleteCommand.Connection = _conn;
            daBooks.DeleteCommand.Transaction = _tr;
            
            daBooks.Fill(dstBooks.Tables["books"]);
        }

        /// <summary>
        /// Подбор нового номера для новой похозяйственной книги
        /// </summary>
        private string NewNumber()
        {
            // Returns one more than the largest numeric ID. IDs that do not parse count as 0, so
            // "3", "7", "A1" give "8", and an empty table gives "1".
            var maxNumber = 0;
            foreach (DataRow anRow in dstBooks.Tables["Books"].Rows)
            {
                // Reading a field of a deleted row throws, so such rows are skipped.
                if (anRow.RowState == DataRowState.Deleted)
                    continue;
                int num;
                int.TryParse(anRow["id"].ToString(), out num);
                if (num > maxNumber)
                    maxNumber = num;
            }
            maxNumber++;
            return maxNumber.ToString();
        }

        private void btAddBook_Click(object sender, EventArgs e)
        {
            var newID = NewNumber();
            // The first book starts on 1 January of the current year; later books copy the create
            // date of the last row in the table's row order, not the grid's order.
            if (dstBooks.Tables["Books"].Rows.Count == 0)
                dstBooks.Tables["Books"].Rows.Add(newID, new DateTime(DateTime.Today.Year, 1, 1), "Похозяйственная книга " + newID, null);

            else
            {
                var theDate = new DateTime(DateTime.Today.Year, 1, 1);
                try
                {
                    theDate = (DateTime)dstBooks.Tables["Books"].Rows[dstBooks.Tables["books"].Rows.Count - 1][1];
                }
                catch { }
                // Only four values are given, so sort_id stays empty; it only comes from the
                // select query.
                dstBooks.Tables["Books"].Rows.Add(newID, new DateTime(theDate.Year, theDate.Month, theDate.Day), "Похозяйственная книга " + newID, null);
            }

            MoveToCell(newID);
        }

        /// <summary>
        /// Перемещение курсора в таблице на строку с определенным значением
        /// </summary>
        /// <param name="nid">значение в ячейке таблицы</param>
        private void MoveToCell(string nid)
        {
            if (nid == string.Empty) return;
            foreach (DataGridViewRow anRow in dgvBooks.Rows)
            {
                // Stops at the first grid row whose ID text equals nid.
                if (anRow.Cells["dgvID"].Value.ToString() != nid)
                    continue;
                dgvBooks.CurrentCell = anRow.Cells["dgvID"];
                break;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Sends every pending insert, update and delete inside the form's transaction.
            daBooks.Update(dstBooks.Tables["books"]);
        }

        private void ShowBookFarms(string book_id)
        {
            if (MessageBox.Show("В данную книгу занесены хозяйства. Удаление невозможно!\r\nПоказать хозяйства данной книги?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes) return;
            var fm = new BookFarms();
            // Opens the farms of the book given by book_id, but only if the user answers Yes.
            fm.Run(book_id);
        }
        private void btDelBook_Click(object sender, EventArgs e)
        {
            if (bsBooks.Count == 0) return;
            var book_id = ((DataRowView) bsBooks.Current).Row["ID"].ToString();
            var cmd = new FbCommand("select count(pf.book_id) from pkniga_farms pf where pf.book_id = @book_id", _conn, _tr);
            cmd.Parameters.AddWithValue("@book_id", book_id);
            var result = cmd.ExecuteScalar();
            // A null or DBNull count is treated like a used book and blocks the delete.
            if ((result!= null) && (result != DBNull.Value))
            {
                if (Convert.ToInt32(result) == 0)
                {
                    // The delete is written at once rather than waiting for OK, so other pending
                    // edits in the table are written with it.
                    bsBooks.RemoveCurrent();
                    daBooks.Update(dstBooks.Tables["Books"]);
                }
                else
                    ShowBookFarms(book_id);
            }
            else
                ShowBookFarms(book_id);
        }

        private void dgvBooks_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Any data error in the ID column, such as a breach of the unique key on ID, is
            // reported as a duplicate number; errors in other columns pass with no message.
            if (dgvBooks.Columns[e.ColumnIndex].Name == "dgvID")
            {
                MessageBox.Show("Книга с таким номером уже существует! Укажите другой номер!", "Неверный номер книги", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dgvBooks.CurrentCell = dgvBooks.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void dgvBooks_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != dgvID.Index) return;
            
            // The ID column sorts by the numeric sort_id rather than the ID text, so "10" comes
            // after "9"; a glyph of None or Descending switches to ascending.
            if (dgvID.HeaderCell.SortGlyphDirection == SortOrder.Descending || dgvID.HeaderCell.SortGlyphDirection == SortOrder.None)
            {
                bsBooks.Sort = "sort_id ASC";
                dgvID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
            else
            {
                bsBooks.Sort = "sort_id DESC";
                dgvID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
        }

        private void fmPKnigaBooks_Load(object sender, EventArgs e)
        {
            // Matches the glyph to the sort_id ASC sort set when the form is built.
            dgvID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var r = ReportManager.Instance.CreateReport("ПХК.Отчеты.Документы похозяйственного учета.Список похозяйственных книг", "");
            r.Run();
        }

        /// <summary>
        /// Holds a cell's value as captured in CellValidating, before the edit is committed, so
        /// CellValueChanged can compare against it.
        /// </summary>
        private object oldValue;
        private void dgvBooks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBooks.Columns[e.ColumnIndex].Name != "dgvID")
                return;
            if (dgvBooks[e.ColumnIndex, e.RowIndex].Value == oldValue)
                return;
            // Cancel restores oldValue; that restore raises this event again and then returns at
            // the equality check, without another prompt.
            if (MessageBox.Show("Данное изменение приведет к изменению номера в пренадлежащих данной книге лицевым счетам", "Внимание!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                dgvBooks[e.ColumnIndex, e.RowIndex].Value = oldValue;
        }

        private void dgvBooks_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            oldValue = dgvBooks[e.ColumnIndex, e.RowIndex].Value;
        }
    }
}
