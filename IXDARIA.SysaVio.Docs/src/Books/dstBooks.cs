/*
 * Builds by hand the two tables used by the books dialogs. One holds journals keyed by ID, with
 * PARENT_ID for nesting. The other holds document templates keyed by ID, each pointing to a
 * journal, a correspondent and a base document. Both tables are created and added in the
 * constructor, so the typed properties are never null. Relations and extra columns such as JOURNAL
 * are added by the forms that use the set.
 */
using System.Data;

namespace IXDARIA.SysaVio.Docs.Books
{
    /// <summary>
    /// Typed data set of the categories and journals book and the document templates book.
    /// </summary>
    public class dstBooks : DataSet
    {
        public dstBooks()
        {
            DataSetName = "dstBooks";
            D_BOOK_JOURNALS = new D_BOOK_JOURNALSDataTable();
            D_DOCS_TEMPLATES = new D_DOCS_TEMPLATESDataTable();
            Tables.Add(D_BOOK_JOURNALS);
            Tables.Add(D_DOCS_TEMPLATES);
        }

        public D_BOOK_JOURNALSDataTable D_BOOK_JOURNALS { get; }

        public D_DOCS_TEMPLATESDataTable D_DOCS_TEMPLATES { get; }

        /// <summary>
        /// Column order id, parent_id, title, prefix, postfix: BookCatJournal adds rows by position.
        /// </summary>
        public class D_BOOK_JOURNALSDataTable : DataTable
        {
            public D_BOOK_JOURNALSDataTable()
                : base("D_BOOK_JOURNALS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PARENT_ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("NUM_PREFIX", typeof(string));
                Columns.Add("NUM_POSTFIX", typeof(string));
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }
        }

        public class D_DOCS_TEMPLATESDataTable : DataTable
        {
            public D_DOCS_TEMPLATESDataTable()
                : base("D_DOCS_TEMPLATES")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                // No constraint ties JOURNAL_ID to D_BOOK_JOURNALS here; BookDocsTemplates links
                // them with a relation that creates none.
                Columns.Add("JOURNAL_ID", typeof(int));
                Columns.Add("COR_ID", typeof(int));
                Columns.Add("COR_IS_JUR", typeof(int));
                Columns.Add("BASE_ID", typeof(int));
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }
        }
    }
}
