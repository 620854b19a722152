/*
 * Builds in code a DataSet for the settings pages with two tables, AUTH_USERS and BOOK_WAR_RANK,
 * each with a fixed column list. The constructor creates both tables and registers them in Tables,
 * and the get-only properties return those same instances for adapters such as tbaBOOK_WAR_RANK to
 * fill.
 */
using System;
using System.Data;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Набор данных страниц настроек: пользователи и воинские звания
    /// </summary>
    public class dstSettings : DataSet
    {
        public dstSettings()
        {
            DataSetName = "dstSettings";
            AUTH_USERS = new AUTH_USERSDataTable();
            BOOK_WAR_RANK = new BOOK_WAR_RANKDataTable();
            // Registering the tables in Tables means set-wide calls such as Clear or AcceptChanges
            // also reach them.
            Tables.Add(AUTH_USERS);
            Tables.Add(BOOK_WAR_RANK);
        }

        public AUTH_USERSDataTable AUTH_USERS { get; }

        public BOOK_WAR_RANKDataTable BOOK_WAR_RANK { get; }

        public class AUTH_USERSDataTable : DataTable
        {
            public AUTH_USERSDataTable() : base("AUTH_USERS")
            {
                Columns.Add("AUTH_USERS_ID", typeof(int));
                Columns.Add("AUTH_NAME", typeof(string));
                Columns.Add("AUTH_PASSWORD", typeof(string));
                Columns.Add("AUTH_FIO", typeof(string));
                Columns.Add("AUTH_TYPE", typeof(int));
                Columns.Add("AUTH_QUESTION", typeof(string));
                Columns.Add("AUTH_ANSWER", typeof(string));
                Columns.Add("DOC_RIGHTS", typeof(string));
            }
        }

        public class BOOK_WAR_RANKDataTable : DataTable
        {
            public BOOK_WAR_RANKDataTable() : base("BOOK_WAR_RANK")
            {
                // These names match the SELECT columns in tbaBOOK_WAR_RANK, and Fill maps by name,
                // so renaming either side sends values into a newly added column instead.
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
