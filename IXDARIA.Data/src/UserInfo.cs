/*
 * Holds one user's login details and document-rights flags, loaded from the Firebird auth_users
 * table. GetUsersList builds the user list with identity and secret question fields filled.
 * LoadRighs is then called on an instance whose ID is set to fill the four permission flags. Each
 * method begins and commits its own transaction on the given FbDatabase, and ToString returns
 * Login so list controls show the login name.
 */
namespace IXDARIA.Data
{
    using System;
    using System.Data.Common;
    using System.Windows.Forms;
    using IXDARIA.Core;
    using IXDARIA.Core.Database;
    using IXDARIA.Core.Security;

    public class UserInfo
    {
        /// <summary>
        /// The four bool flags stay false until LoadRighs sets them, and LoadRighs only ever sets
        /// them to true.
        /// </summary>
        public bool AllDocuments;
        public AuthTypes AuthType;
        public bool CanChangeStatus;
        public bool CanEditUsers;
        public bool CanViewStatus;
        public string ID;
        public string Login;
        public string Psswd;
        public string SecretAnswer;
        public string SecretQuestion;

        public static UserInfo[] GetUsersList(FbDatabase db)
        {
            db.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbDataReader reader = new FirebirdSql.Data.FirebirdClient.FbCommand(@"select
                      a.auth_users_id,
                      a.auth_name,
                      a.auth_password,                      
                      a.auth_question,
                      a.auth_answer                      
                     from
                      auth_users a
                     order by a.auth_name", db.Connection, db.Transaction).ExecuteReader();
            UserInfo[] infoArray = new UserInfo[0];
            while (reader.Read())
            {
                // The array grows by one element per row, so its length equals the number of rows
                // read; no rows give an empty array.
                Array.Resize<UserInfo>(ref infoArray, infoArray.Length + 1);
                // Column order in the select fixes the GetString indexes: 0 id, 1 name, 2
                // password, 3 question, 4 answer.
                UserInfo info = new UserInfo
                {
                    ID = reader.GetString(0),
                    Login = reader.GetString(1),
                    Psswd = reader.GetString(2),
                    SecretQuestion = reader.GetString(3),
                    SecretAnswer = reader.GetString(4)
                };
                infoArray[infoArray.Length - 1] = info;
            }
            db.Commit();
            return infoArray;
        }

        public void LoadRighs(FbDatabase db)
        {
            db.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbCommand command = new FirebirdSql.Data.FirebirdClient.FbCommand("select u.doc_rights from auth_users u where u.auth_users_id = @id", db.Connection, db.Transaction);
            // The query uses this.ID, so ID must be set first, e.g. by GetUsersList.
            command.Parameters.AddWithValue("@id", this.ID);
            object obj2 = command.ExecuteScalar();
            // doc_rights holds flag characters where '-' at positions 0 to 3 means no right, e.g.
            // "A--E" sets only AllDocuments and CanEditUsers. A null or DBNull value leaves all
            // flags unchanged.
            if ((obj2 != null) && (obj2 != DBNull.Value))
            {
                string str = obj2.ToString();
                if (str[0] != '-')
                {
                    this.AllDocuments = true;
                }
                if (str[1] != '-')
                {
                    this.CanChangeStatus = true;
                }
                if (str[2] != '-')
                {
                    this.CanViewStatus = true;
                }
                if (str[3] != '-')
                {
                    this.CanEditUsers = true;
                }
            }
            db.Commit();
        }

        public override string ToString()
        {
            return this.Login;
        }
    }
}
