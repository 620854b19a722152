/*
 * Builds by hand the four tables the document card works with: the document, its resolutions, the
 * journals book and the users. All four are created and added in the constructor, so the typed
 * properties are never null. Table and column names follow the database, so adapter fills match
 * columns by name. Every table except the resolutions gets a primary key.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.Docs.Card
{
    /// <summary>
    /// Typed data set of the document card: the document, its resolutions, the journals book and
    /// the users, filled by the adapters in dstCardTableAdapters.
    /// </summary>
    public class dstCard : DataSet
    {
        public dstCard()
        {
            DataSetName = "dstCard";
            D_DOCS = new D_DOCSDataTable();
            D_DOCS_SOLUTIONS = new D_DOCS_SOLUTIONSDataTable();
            D_BOOK_JOURNALS = new D_BOOK_JOURNALSDataTable();
            AUTH_USERS = new AUTH_USERSDataTable();
            Tables.Add(D_DOCS);
            Tables.Add(D_DOCS_SOLUTIONS);
            Tables.Add(D_BOOK_JOURNALS);
            Tables.Add(AUTH_USERS);
        }

        public D_DOCSDataTable D_DOCS { get; }

        public D_DOCS_SOLUTIONSDataTable D_DOCS_SOLUTIONS { get; }

        public D_BOOK_JOURNALSDataTable D_BOOK_JOURNALS { get; }

        public AUTH_USERSDataTable AUTH_USERS { get; }

        public class D_DOCSDataTable : DataTable
        {
            public D_DOCSDataTable()
                : base("D_DOCS")
            {
                // Columns match the d_docs insert in CardModule. TO_EXEC, COMPLETE and ORAL are
                // ints that a new row gets as 0, and AUTHOR holds the creating user's id.
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("REG_DATE", typeof(DateTime));
                Columns.Add("JOURNAL_ID", typeof(int));
                Columns.Add("NUMBER", typeof(string));
                // COR_ID and COR_IS_JUR together identify the correspondent, and fmSelectDocument
                // filters on both.
                Columns.Add("COR_ID", typeof(int));
                Columns.Add("COR_IS_JUR", typeof(int));
                Columns.Add("COR_OUTNUM", typeof(string));
                Columns.Add("COR_OUTDATE", typeof(DateTime));
                // Set from AnswerID or from the template's base_id when CardModule creates the
                // row.
                Columns.Add("BASE_ID", typeof(int));
                Columns.Add("AUTHOR", typeof(int));
                Columns.Add("TO_EXEC", typeof(int));
                Columns.Add("DEADLINE", typeof(DateTime));
                Columns.Add("EXECUTOR", typeof(int));
                Columns.Add("COMPLETE", typeof(int));
                Columns.Add("COMPLETE_DATE", typeof(DateTime));
                Columns.Add("ORAL", typeof(int));
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }
        }

        /// <summary>
        /// There is no primary key here, so Fill appends rather than merges, and Find cannot be
        /// used. Rows refer to D_DOCS only by the value of DOC_ID.
        /// </summary>
        public class D_DOCS_SOLUTIONSDataTable : DataTable
        {
            public D_DOCS_SOLUTIONSDataTable()
                : base("D_DOCS_SOLUTIONS")
            {
                Columns.Add("ID", typeof(int));
                // CardModule deletes resolutions by this column before deleting the document.
                Columns.Add("DOC_ID", typeof(int));
                Columns.Add("SOL_DATE", typeof(DateTime));
                Columns.Add("TITLE", typeof(string));
                // Holds a user id, the value fmSolEdit picks and shows by name.
                Columns.Add("AUTHOR", typeof(int));
            }
        }

        public class D_BOOK_JOURNALSDataTable : DataTable
        {
            public D_BOOK_JOURNALSDataTable()
                : base("D_BOOK_JOURNALS")
            {
                // Same columns as the journals table in dstBooks.
                Columns.Add("ID", typeof(int));
                Columns.Add("PARENT_ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("NUM_PREFIX", typeof(string));
                Columns.Add("NUM_POSTFIX", typeof(string));
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }
        }

        public class AUTH_USERSDataTable : DataTable
        {
            public AUTH_USERSDataTable()
                : base("AUTH_USERS")
            {
                // The key column is AUTH_USERS_ID rather than ID, unlike the other tables.
                Columns.Add("AUTH_USERS_ID", typeof(int));
                Columns.Add("AUTH_NAME", typeof(string));
                Columns.Add("AUTH_PASSWORD", typeof(string));
                Columns.Add("AUTH_FIO", typeof(string));
                Columns.Add("COALESCE", typeof(string));
                Columns.Add("AUTH_TYPE", typeof(int));
                Columns.Add("AUTH_QUESTION", typeof(string));
                Columns.Add("AUTH_ANSWER", typeof(string));
                Columns.Add("DOC_RIGHTS", typeof(string));
                PrimaryKey = new DataColumn[] { Columns["AUTH_USERS_ID"] };
            }
        }
    }
}
