/*
 * Edits the pay-recipient reference table in a grid bound to a dataset that a Firebird adapter
 * loads and saves. Every command, including the ID generator queries, runs on the connection and
 * transaction given to the constructor. Adding and deleting only change the in-memory table.
 * Nothing reaches the database until OK runs the adapter's Update, after the treasury account
 * numbers have been checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.Lands
{
    public partial class fmPayRecipients : Form
    {
        /// <summary>
        /// Shared by the adapter's four commands and the ID generator queries; the form never
        /// commits, rolls back or disposes them.
        /// </summary>
        FbConnection _conn;
        FbTransaction _tr;

        private bool needClosing;

        public fmPayRecipients(FbConnection conn, FbTransaction tr)
        {
            InitializeComponent();
            _conn = conn;
            _tr = tr;
            // The designer creates the commands without a connection or transaction, so all four
            // must be bound here before Fill and any later Update.
            daPayRecipient.SelectCommand.Connection = _conn;
            daPayRecipient.SelectCommand.Transaction = _tr;
            daPayRecipient.UpdateCommand.Connection = _conn;
            daPayRecipient.UpdateCommand.Transaction = _tr;
            daPayRecipient.InsertCommand.Connection = _conn;
            daPayRecipient.InsertCommand.Transaction = _tr;
            daPayRecipient.DeleteCommand.Connection = _conn;
            daPayRecipient.DeleteCommand.Transaction = _tr;
            daPayRecipient.Fill(dstPayRecipient.Tables["PayRecipient"]);
        }

        /// <summary>
        /// Scans the titles that start with "Получатель", parses the text after those 10 characters
        /// as a number and adds one to the largest. For "Получатель 3" and "Получатель 7" it
        /// returns "Получатель 8"; a suffix that is not a number counts as 0, and with no such
        /// titles the result is "Получатель 1".
        /// </summary>
        private string GetNewName()
        {
            int lastPos = 0;
            foreach (DataGridViewRow r in dgvPayRecipient.Rows)
            {
                if (r.Cells["dgvtitle"].Value.ToString().IndexOf("Получатель") == 0)
                {
                    int num = 0;
                    int.TryParse(r.Cells["dgvtitle"].Value.ToString().Substring(10).Trim(), out num);
                    if (num > lastPos) lastPos = num;
                }
            }

            lastPos++;
            return "Получатель " + lastPos.ToString();
        }

        private void добавитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key comes from the database generator, so it is known before the row is added;
            // the INSERT itself waits for OK.
            FbCommand cmdid = new FbCommand("select gen_id(gen_book_pay_recipient_id,1) from rdb$database", _conn, _tr);
            object newId = cmdid.ExecuteScalar();
            // The array fills only ID and TITLE, the first two table columns.
            DataRow r = dstPayRecipient.Tables["PayRecipient"].Rows.Add(new object[] { newId, GetNewName() });
            r["oktmo"] = IXDARIA.Data.AppData.Settings.Administration.OKTMO;
            // Makes the new row's title the current cell, so the user can type over the generated
            // name.
            foreach (DataGridViewRow rr in dgvPayRecipient.Rows)
            {
                if (rr.Cells["dgvid"].Value.ToString() == newId.ToString())
                {
                    dgvPayRecipient.CurrentCell = rr.Cells["dgvtitle"];
                    return;
                }
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Mono keeps the grid's row in edit after the grid loses focus: the edit is ended before the check and the update
            BindingContext[dstPayRecipient, "PayRecipient"].EndCurrentEdit();
            // True when some row's account number is too short; answering No keeps the dialog open
            // with nothing saved.
            bool flag = CheckCompenent();
            if (flag == true)
            {
                if (MessageBox.Show(this, "№ Казначейского счета введен неверно. Продолжить?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    daPayRecipient.Update(dstPayRecipient.Tables["PayRecipient"]);
                    needClosing = false;
                }
            }
            else daPayRecipient.Update(dstPayRecipient.Tables["PayRecipient"]);
            // OK closes here, once checked: Mono closes a modal form on a button's DialogResult before its Click runs
            DialogResult = DialogResult.OK;
        }

        private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvPayRecipient.SelectedRows.Count == 0) return;
            if (MessageBox.Show("Удалить получателя?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Only marks the row deleted, or drops it outright if it was added since loading;
                // DeleteCommand removes it from the database at OK's Update.
                dstPayRecipient.Tables["PayRecipient"].Select("id = " + dgvPayRecipient.SelectedRows[0].Cells["dgvid"].Value.ToString())[0].Delete();
            }
        }

        private void добавитьЮрЛицоToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmSelectJurPerson form = new fmSelectJurPerson(_conn, _tr);
            if (form.ShowDialog() != DialogResult.OK) { form.Dispose(); return; }

            FbCommand cmdid = new FbCommand("select gen_id(gen_book_pay_recipient_id,1) from rdb$database", _conn, _tr);
            object newId = cmdid.ExecuteScalar();
            // CHECK_NUM stays empty, so the next OK will warn about this row.
            DataRow r = dstPayRecipient.Tables["PayRecipient"].Rows.Add(new object[] { newId });
            r["title"] = form.outTitle;
            r["oktmo"] = form.outOKTMO;
            r["inn"] = form.outINN;
            r["kpp"] = form.outKPP;

            form.Dispose();
        }

        private bool CheckCompenent()
        {
            // Index 4 is CHECK_NUM in the designer's column order (ID, TITLE, INN, KPP, CHECK_NUM,
            // OKTMO).
            string CHECK_NUM = dstPayRecipient.Tables["PayRecipient"].Columns[4].ToString();
            DataRowCollection table = dstPayRecipient.Tables["PayRecipient"].Rows;
            bool flag = false;
            for(int i = 0; i < table.Count; i++)
            {
                // The current values of a deleted row cannot be read, so such rows are skipped.
                if (table[i].RowState == DataRowState.Deleted) continue;
                // An empty or null number has length 0. With 19 characters the check fails, and
                // with 20 it passes, which matches the grid's 20-character input limit.
                if (dstPayRecipient.Tables["PayRecipient"].Rows[i][CHECK_NUM].ToString().Length < 20)
                {
                    flag = true;
                    break;
                }
            }
            if (flag == true)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Despite its name, needClosing cancels the close; it is reset so that the next close goes
        /// through. btOK has no DialogResult: btOK_Click closes the dialog itself only when its
        /// check passes, so it does not set the flag.
        /// </summary>
        private void fmPayRecipients_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = needClosing;
            needClosing = false;
        }
    }
}
