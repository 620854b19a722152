/*
 * Edits one user row (name, password, full name, secret question and answer) along with that
 * user's access rights. InitData fills the controls from the DataRow, then loads the rights into a
 * checked list. SaveData writes the fields back and turns check-box changes into inserts and
 * deletes in auth_users_access, all within Database.Transaction. CheckData collects validation
 * messages into one string. A user named "администратор" (matched case-insensitively) gets every
 * right checked and a locked name and rights list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Data.Settings
{
    public partial class fmEditUser : IXDARIA.Core.Forms.DataEditorDialog
    {
        DataRow r;
        
        /// <summary>
        /// One right in the checked list. id is the book_auth right id, PrimID is the id of the
        /// user's existing auth_users_access link row, and OrigCheck records whether that link
        /// existed at load time. ToString supplies the displayed text.
        /// </summary>
        internal class AuthItem
        {       
            public string id;
            public string PrimID;
            public string title;
            public bool OrigCheck;
      
            public override string ToString()
            {
                return title;
            }
        };


        public fmEditUser()
        {
            InitializeComponent();
            Parameters = new ParameterCollection();            
        }

        protected override bool InitData(params object[] Params)
        {
            // The text fields are filled first because LoadRights and SetPermissions both read
            // tbUserName.Text.
            r = (DataRow)Data;
            tbUserName.Text = r["auth_name"].ToString();
            tbPassword.Text = r["auth_password"].ToString();
            tbConfirmPswd.Text = r["auth_password"].ToString();
            tbFio.Text = r["auth_fio"].ToString();
            cboxQuestion.Text = r["auth_question"].ToString();
            tbAnswer.Text = r["auth_answer"].ToString();
            // A non-null "UserDetails" parameter switches to a details-only mode: the name is
            // read-only, the rights list is hidden and the form is narrowed to 406.
            if (Parameters["UserDetails"] != null)
            {
                tbUserName.ReadOnly = true;
                clb.Visible = false;
                Width = 406;
                label4.Visible = false;
            }            
            LoadRights();
            SetPermissions();            
            return base.InitData(Params);
        }

        private void SetPermissions()
        {
            if (tbUserName.Text.ToLower() == "администратор")
            {                
                tbUserName.Enabled = false; 
                clb.Enabled = false;
                // Cancel then also closes the dialog with an OK result.
                btCancel.DialogResult = DialogResult.OK;
            }
        }

        private void LoadRights()
        {
            // The left join returns every right. right_id is null where this user has no link row,
            // so a null right_id means the right is not granted.
            string sql = "select\r\n" +
                      "  bu.auth_id,\r\n" +
                      "  bu.auth_title,\r\n" +
                      "  au.right_id,\r\n" +
                      "  au.id\r\n" +
                      " from\r\n" +
                      "  book_auth bu\r\n" +
                      "  left join auth_users_access au on (au.right_id = bu.auth_id and au.auth_users_id = " + r["auth_users_id"].ToString() + ")";
            FbDataReader rd = new FbCommand(sql, Database.Connection, Database.Transaction).ExecuteReader();
            while (rd.Read())
            {
                AuthItem ai = new AuthItem();
                ai.id = rd.GetString(0);
                ai.title = rd.GetString(1);
                ai.PrimID = rd.GetString(3);
                if (rd.IsDBNull(2))
                    ai.OrigCheck = false;
                else
                    ai.OrigCheck = true;
                // For the administrator, every item is shown checked whatever OrigCheck says.
                if (tbUserName.Text.ToLower() != "администратор")
                    clb.Items.Add(ai, ai.OrigCheck);
                else
                    clb.Items.Add(ai, true);
            }
        }

        protected override void SaveData()
        {
            r["auth_name"]  = tbUserName.Text;
            r["auth_password"] = tbPassword.Text ;
            // This second assignment wins, so the confirmation text is what gets stored; CheckData
            // requires it to equal the password.
            r["auth_password"] = tbConfirmPswd.Text;
            r["auth_fio"] = tbFio.Text;
            r["auth_question"] = cboxQuestion.Text;
            r["auth_answer"] = tbAnswer.Text;
            SaveRights();            
        }

        /// <summary>
        /// Applies only the differences from load time. For example, a right that was checked and
        /// is now unchecked deletes its link row by PrimID. A right that was unchecked and is now
        /// checked inserts a new link using its id. Unchanged items issue no SQL.
        /// </summary>
        private void SaveRights()
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                AuthItem ai = (AuthItem)clb.Items[i];
                if ((ai.OrigCheck) && (!clb.GetItemChecked(i)))                                
                    EditRight(EditFlag.efDelete, ai.PrimID);                
                else if ((!ai.OrigCheck) && (clb.GetItemChecked(i)))
                    EditRight(EditFlag.efAdd, ai.id);
            }            
        }

        private void EditRight(EditFlag flag, string id)
        {
            string sql = String.Empty;
            if (flag == EditFlag.efAdd)
                sql = "insert into auth_users_access (id, auth_users_id, right_id) values (" + Database.GenID("GEN_AUTH_USERS_ACCESS_ID") + "," + r["auth_users_id"].ToString() + "," + id + ")";
            if (flag == EditFlag.efDelete)
                sql = "delete from auth_users_access where id = " + id;
            new FbCommand(sql, Database.Connection, Database.Transaction).ExecuteNonQuery();
        }

        /// <summary>
        /// Returns one line per failed rule and an empty string when everything passes.
        /// </summary>
        public override string CheckData()
        {
            string result = string.Empty;
            // The duplicate check is case-insensitive and excludes this user's own row, so keeping
            // the current name does not count as a clash.
            FbCommand cmd = new FbCommand("select count(auth_users_id) from auth_users where lower(auth_name) = @auth_name and auth_users_id <> " + r["auth_users_id"].ToString(), Database.Connection, Database.Transaction);
            cmd.Parameters.AddWithValue("@auth_name", tbUserName.Text.ToLower());
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                result += " - Пользователь с таким именем уже существует;\r\n";
            if (tbUserName.Text == string.Empty)
                result += " - Не указано имя пользователя;\r\n";
            if (tbPassword.Text == String.Empty)
                result += " - Не указан пароль;\r\n";
            if (tbPassword.Text != tbConfirmPswd.Text)
                result += " - Введенные вами пароли не совпадают;\r\n";
            // An answer is required only when a question is given.
            if ((cboxQuestion.Text != string.Empty) && (tbAnswer.Text == string.Empty))
                result += " - Не указан ответ на вопрос;\r\n";            
            if (clb.CheckedItems.Count == 0)
                result += " - Не указана не одна группа доступа;\r\n";            
            return result;
        }
    }
}
