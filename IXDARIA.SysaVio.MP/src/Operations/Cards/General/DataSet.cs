/*
 * Typed dataset for the general operation card, with six tables that the constructor creates and
 * registers. Column names match the SELECT lists of taOperation, taFromPerson, taToPerson,
 * taBookOper, taDocs and taDocType, including the computed TEXT, DOCUMENT and OWNERS_TEXT columns.
 * Several row classes add typed accessors for a few columns. These accessors cast the cell
 * directly, so reading a NULL cell throws InvalidCastException. The exceptions are FROM_TEXT and
 * TO_TEXT, which return an empty string, and STOP_RIGHT, which has a null check.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.General
{
    /// <summary>
    /// An operation, the parties that pass and take the right, the operation type, its documents
    /// and the document types, filled by the adapters in DataSetTableAdapters.
    /// </summary>
    public class DataSet : System.Data.DataSet
    {
        public DataSet()
        {
            DataSetName = "DataSet";
            MP_OPERATION = new MP_OPERATIONDataTable();
            MP_FROM_PERSON = new MP_FROM_PERSONDataTable();
            MP_TO_PERSON = new MP_TO_PERSONDataTable();
            MP_BOOK_OPERATION = new MP_BOOK_OPERATIONDataTable();
            MP_DOCS = new MP_DOCSDataTable();
            MP_BOOK_DOCTYPE = new MP_BOOK_DOCTYPEDataTable();
            // Registering every table in Tables ties it to this dataset; a table only created here
            // would stay detached.
            Tables.Add(MP_OPERATION);
            Tables.Add(MP_FROM_PERSON);
            Tables.Add(MP_TO_PERSON);
            Tables.Add(MP_BOOK_OPERATION);
            Tables.Add(MP_DOCS);
            Tables.Add(MP_BOOK_DOCTYPE);
        }

        public MP_OPERATIONDataTable MP_OPERATION { get; }

        public MP_FROM_PERSONDataTable MP_FROM_PERSON { get; }

        public MP_TO_PERSONDataTable MP_TO_PERSON { get; }

        public MP_BOOK_OPERATIONDataTable MP_BOOK_OPERATION { get; }

        public MP_DOCSDataTable MP_DOCS { get; }

        public MP_BOOK_DOCTYPEDataTable MP_BOOK_DOCTYPE { get; }

        public class MP_OPERATIONDataTable : TypedTable<MP_OPERATIONRow>
        {
            public MP_OPERATIONDataTable()
                : base("MP_OPERATION")
            {
                // Only the update in taOperation writes BEGIN_DATE, END_DATE and TAXCOST back; ID,
                // OPER_TYPE and GID are read-only here.
                Columns.Add("ID", typeof(int));
                Columns.Add("OPER_TYPE", typeof(int));
                Columns.Add("GID", typeof(int));
                Columns.Add("BEGIN_DATE", typeof(DateTime));
                Columns.Add("END_DATE", typeof(DateTime));
                Columns.Add("TAXCOST", typeof(decimal));
            }
        }

        public class MP_OPERATIONRow : DataRow
        {
            public MP_OPERATIONRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// A direct cast: if the cell is DBNull, the getter throws InvalidCastException instead
            /// of returning a default.
            /// </summary>
            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public int OPER_TYPE
            {
                get { return (int)this["OPER_TYPE"]; }
                set { this["OPER_TYPE"] = value; }
            }
        }

        public class MP_FROM_PERSONDataTable : TypedTable<MP_FROM_PERSONRow>
        {
            public MP_FROM_PERSONDataTable()
                : base("MP_FROM_PERSON")
            {
                // Loaded only for rows with FROM_FACE = 1, and taFromPerson's update writes back
                // just PID and ISJUR.
                Columns.Add("ID", typeof(int));
                Columns.Add("OID", typeof(int));
                Columns.Add("PID", typeof(int));
                Columns.Add("ISJUR", typeof(int));
            }
        }

        public class MP_FROM_PERSONRow : DataRow
        {
            public MP_FROM_PERSONRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        public class MP_TO_PERSONDataTable : TypedTable<MP_TO_PERSONRow>
        {
            public MP_TO_PERSONDataTable()
                : base("MP_TO_PERSON")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("OID", typeof(int));
                Columns.Add("PID", typeof(int));
                Columns.Add("ISJUR", typeof(int));
                // SHARE is text and COEF is decimal. taToPerson's UPDATE stores only SHARE, COEF
                // and DOCUMENT_ID, and its INSERT stores ID, OID, PID, ISJUR and SHARE.
                Columns.Add("SHARE", typeof(string));
                Columns.Add("COEF", typeof(decimal));
                // Points to an MP_DOCS row. fmEditDocument.Delete sets it to NULL before deleting
                // that document.
                Columns.Add("DOCUMENT_ID", typeof(int));
                // TEXT is the owner's FULLNAME from VW_MP_OWNERS, matched on PID and on ISJUR,
                // with NULL ISJUR treated as 0. It stays null when no owner matches, and it is
                // never written back.
                Columns.Add("TEXT", typeof(string));
                // Computed as NUM followed by ' от ' and DOC_DATE. For example, number "12" with a
                // date gives "12 от <date>", while a NULL date makes the concatenation null,
                // COALESCE turns it into '', and the result is just "12".
                Columns.Add("DOCUMENT", typeof(string));
            }
        }

        public class MP_TO_PERSONRow : DataRow
        {
            public MP_TO_PERSONRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            /// <summary>
            /// Like ID, this cast throws if PID is DBNull, for example on a new row before PID is
            /// assigned.
            /// </summary>
            public int PID
            {
                get { return (int)this["PID"]; }
                set { this["PID"] = value; }
            }
        }

        public class MP_BOOK_OPERATIONDataTable : TypedTable<MP_BOOK_OPERATIONRow>
        {
            public MP_BOOK_OPERATIONDataTable()
                : base("MP_BOOK_OPERATION")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("NAME", typeof(string));
                Columns.Add("FROM_TEXT", typeof(string));
                Columns.Add("TO_TEXT", typeof(string));
            }
        }

        public class MP_BOOK_OPERATIONRow : DataRow
        {
            public MP_BOOK_OPERATIONRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// Field&lt;string&gt; turns DBNull into null and ?? turns that into "", so callers
            /// always get a string. There is no setter.
            /// </summary>
            public string FROM_TEXT
            {
                get { return this.Field<string>("FROM_TEXT") ?? string.Empty; }
            }

            public string TO_TEXT
            {
                get { return this.Field<string>("TO_TEXT") ?? string.Empty; }
            }
        }

        public class MP_DOCSDataTable : TypedTable<MP_DOCSRow>
        {
            public MP_DOCSDataTable()
                : base("MP_DOCS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("OID", typeof(int));
                // The row's DOC_DATE getter casts directly, so a NULL date throws there. taDocs
                // orders rows by DOC_DATE and then ID.
                Columns.Add("DOC_DATE", typeof(DateTime));
                Columns.Add("NUM", typeof(string));
                Columns.Add("DOC_TYPE", typeof(int));
                Columns.Add("SIGNATURE", typeof(string));
                Columns.Add("NOTE", typeof(string));
                Columns.Add("BASE_DOC", typeof(int));
                // A short, matching the (short) 0 or 1 that fmEditDocument writes, where 1 means
                // the document stops the right. BASE_DOC stays an int.
                Columns.Add("STOP_RIGHT", typeof(short));
                // Not stored in MP_DOCS: taDocs computes it per document through
                // MP_GET_DOC_OWNERS_AS_TEXT(D.ID).
                Columns.Add("OWNERS_TEXT", typeof(string));
            }
        }

        public class MP_DOCSRow : DataRow
        {
            public MP_DOCSRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public int OID
            {
                get { return (int)this["OID"]; }
                set { this["OID"] = value; }
            }

            public DateTime DOC_DATE
            {
                get { return (DateTime)this["DOC_DATE"]; }
                set { this["DOC_DATE"] = value; }
            }

            /// <summary>
            /// Throws InvalidCastException when the cell is DBNull, so check IsSTOP_RIGHTNull
            /// first.
            /// </summary>
            public short STOP_RIGHT
            {
                get { return (short)this["STOP_RIGHT"]; }
                set { this["STOP_RIGHT"] = value; }
            }

            public bool IsSTOP_RIGHTNull()
            {
                return IsNull("STOP_RIGHT");
            }
        }

        /// <summary>
        /// A plain DataTable with no typed rows, loaded by taDocType with every document type
        /// ordered by TITLE.
        /// </summary>
        public class MP_BOOK_DOCTYPEDataTable : DataTable
        {
            public MP_BOOK_DOCTYPEDataTable()
                : base("MP_BOOK_DOCTYPE")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
