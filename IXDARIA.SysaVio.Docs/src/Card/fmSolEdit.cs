/*
 * Edits one resolution. The caller fills dtpDate, tbSol and Author and sets Database before
 * running, then reads the same members back after OK. The author is kept as an id in Author and
 * shown by name in a read-only box. The "..." button picks another user through fmSelectUser and
 * reloads the name. CheckData collects every missing field into one message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Docs.Card
{
    /// <summary>
    /// Resolution editor: date, author (a user id) and text.
    /// </summary>
    public class fmSolEdit : DataEditorDialog
    {
        /// <summary>
        /// A user id, or null or DBNull when there is no author. A value chosen through
        /// fmSelectUser is the id as a string.
        /// </summary>
        public object Author;
        public ixdariaDateTimePicker dtpDate = new ixdariaDateTimePicker();
        public TextBox tbSol = new TextBox();
        private readonly TextBox tbAuthor = new TextBox();

        public fmSolEdit()
        {
            Text = "Резолюция";
            Controls.Add(new Label { Text = "Дата:", AutoSize = true, Location = new Point(8, 15) });
            dtpDate.Location = new Point(80, 12);
            Controls.Add(dtpDate);
            Controls.Add(new Label { Text = "Автор:", AutoSize = true, Location = new Point(8, 45) });
            tbAuthor.ReadOnly = true;
            tbAuthor.Location = new Point(80, 42);
            tbAuthor.Width = 262;
            Controls.Add(tbAuthor);
            ixdariaButton btAuthor = new ixdariaButton { Text = "...", Size = new Size(30, 22), Location = new Point(348, 41) };
            btAuthor.Click += btAuthor_Click;
            Controls.Add(btAuthor);
            Controls.Add(new Label { Text = "Резолюция:", AutoSize = true, Location = new Point(8, 75) });
            tbSol.Multiline = true;
            tbSol.ScrollBars = ScrollBars.Vertical;
            tbSol.Location = new Point(80, 72);
            tbSol.Size = new Size(298, 146);
            Controls.Add(tbSol);
        }

        protected override bool InitData(params object[] Params)
        {
            // Shows the name for the Author the caller set before the form opened.
            ShowAuthor();
            return true;
        }

        private void ShowAuthor()
        {
            tbAuthor.Clear();
            // With no author, the box stays empty and no query runs.
            if (Author == null || Author == DBNull.Value || Author.ToString() == string.Empty)
                return;
            using (FbCommand cmd = new FbCommand("select coalesce(auth_fio, auth_name) from auth_users where auth_users_id = @id", Database.Connection, Database.Transaction))
            {
                cmd.Parameters.AddWithValue("@id", Author);
                // Convert.ToString gives an empty string when no user matches and the scalar is
                // null.
                tbAuthor.Text = Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private void btAuthor_Click(object sender, EventArgs e)
        {
            fmSelectUser fm = new fmSelectUser();
            fm.Database = Database;
            if (fm.Run())
            {
                // A cleared choice in fmSelectUser stores DBNull, so ShowAuthor empties the box.
                Author = fm.UserID != string.Empty ? (object)fm.UserID : DBNull.Value;
                ShowAuthor();
            }
            fm.Dispose();
        }

        public override string CheckData()
        {
            // Both checks always run, so no date and empty text give two lines. An empty result
            // means the data passes.
            string errmsg = string.Empty;
            if (dtpDate.Value == null || dtpDate.Value == DBNull.Value)
                errmsg += " - Не указана дата резолюции;\r\n";
            if (tbSol.Text.Trim() == string.Empty)
                errmsg += " - Не указан текст резолюции;\r\n";
            return errmsg;
        }
    }
}
