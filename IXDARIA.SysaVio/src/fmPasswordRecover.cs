/*
 * Does everything in its constructor. It reads the secret question, answer and stored password for
 * a login; when a question exists, it builds the dialog, shows it modally and then disposes it, so
 * creating the object is the whole operation. btOk_Click checks the typed answer and, on a match,
 * shows the stored password and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio
{
    /// <summary>
    /// Восстановление пароля пользователя по ответу на его секретный вопрос; окно показывается при создании
    /// </summary>
    public class fmPasswordRecover : Form
    {
        private readonly TextBox tbAnswer;
        private readonly string _answer;
        private readonly string _password;

        public fmPasswordRecover(string login, FbDatabase db)
        {
            string question = null;
            // The read runs in its own transaction, which is committed before any window appears.
            // An unknown login reads no row and ends the same way as a user without a question.
            db.BeginTransaction();
            FbCommand cmd = new FbCommand("select auth_question, auth_answer, auth_password from auth_users where auth_name = @name", db.Connection, db.Transaction);
            cmd.Parameters.AddWithValue("@name", login);
            using (FbDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    question = reader[0] as string;
                    _answer = reader[1] as string;
                    _password = reader[2] as string;
                }
            }
            db.Commit();
            // A null or empty question ends the constructor after the message, without building or
            // showing the dialog.
            if (string.IsNullOrEmpty(question))
            {
                MessageBox.Show("Для пользователя \"" + login + "\" не задан секретный вопрос.\r\nДля восстановления пароля обратитесь к администратору программы.",
                    "Восстановление пароля", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Label lbQuestion = new Label { Text = "Секретный вопрос: " + question, Location = new Point(12, 9), Size = new Size(360, 32) };
            tbAnswer = new TextBox { Location = new Point(12, 44), Size = new Size(360, 20) };
            Button btOk = new Button { Text = "ОК", Location = new Point(216, 76), Size = new Size(75, 25) };
            Button btCancel = new Button { Text = "Отмена", Location = new Point(297, 76), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] { lbQuestion, tbAnswer, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(384, 113);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Восстановление пароля";
            // ShowDialog blocks until the form closes, and Dispose follows at once, so the
            // instance is no longer usable when the constructor returns.
            ShowDialog();
            Dispose();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Both sides are trimmed and compared ignoring case under the current culture, so "
            // Ответ " matches "ответ". A null stored answer counts as empty.
            if (!string.Equals(tbAnswer.Text.Trim(), (_answer ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase))
            {
                MessageBox.Show("Неверный ответ на секретный вопрос!", "Восстановление пароля", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus returns to the answer box and the dialog stays open for another try.
                tbAnswer.Focus();
                return;
            }
            MessageBox.Show("Ваш пароль: " + _password, "Восстановление пароля", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // btOk has no DialogResult of its own, so setting it here is what closes the modal
            // dialog, and only after a correct answer.
            DialogResult = DialogResult.OK;
        }
    }
}
