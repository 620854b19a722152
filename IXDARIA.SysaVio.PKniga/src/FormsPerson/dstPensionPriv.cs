/*
 * Holds a person's pensions and privileges together with four lookup lists of types and document
 * kinds. The constructor creates six tables, keeps each in a get-only property and adds them to
 * Tables in order: the two person tables first, then the lookups. The adapters in
 * dstPensionPrivTableAdapters fill the lookups with ID and TITLE sorted by TITLE. All six are
 * plain DataTables with no keys or relations, so TYPE_ID, PRIVILEGE_ID and DOC_TYPE are bare ints
 * that nothing in the set checks against the lookups.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных пенсий и льгот жителя
    /// </summary>
    public class dstPensionPriv : DataSet
    {
        public dstPensionPriv()
        {
            DataSetName = "dstPensionPriv";
            PERSON_PENSION = new PERSON_PENSIONDataTable();
            PERSON_PRIVILEGE = new PERSON_PRIVILEGEDataTable();
            BOOK_PENSIONS = new BOOK_PENSIONSDataTable();
            BOOK_PENSION_DOCUMENTS = new BOOK_PENSION_DOCUMENTSDataTable();
            BOOK_PRIVILEGES = new BOOK_PRIVILEGESDataTable();
            BOOK_PRIVILEGE_DOCS = new BOOK_PRIVILEGE_DOCSDataTable();
            Tables.Add(PERSON_PENSION);
            Tables.Add(PERSON_PRIVILEGE);
            Tables.Add(BOOK_PENSIONS);
            Tables.Add(BOOK_PENSION_DOCUMENTS);
            Tables.Add(BOOK_PRIVILEGES);
            Tables.Add(BOOK_PRIVILEGE_DOCS);
        }

        public PERSON_PENSIONDataTable PERSON_PENSION { get; }

        public PERSON_PRIVILEGEDataTable PERSON_PRIVILEGE { get; }

        public BOOK_PENSIONSDataTable BOOK_PENSIONS { get; }

        public BOOK_PENSION_DOCUMENTSDataTable BOOK_PENSION_DOCUMENTS { get; }

        public BOOK_PRIVILEGESDataTable BOOK_PRIVILEGES { get; }

        public BOOK_PRIVILEGE_DOCSDataTable BOOK_PRIVILEGE_DOCS { get; }

        /// <summary>
        /// PERSON_PENSION and PERSON_PRIVILEGE share one shape. Each has an ID, the owning
        /// PERSON_ID, a type reference, a start date and END_DATE, DOC_TYPE, SERIA, NUMBER and an
        /// ARCHIVED integer.
        /// </summary>
        public class PERSON_PENSIONDataTable : DataTable
        {
            public PERSON_PENSIONDataTable() : base("PERSON_PENSION")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("TYPE_ID", typeof(int));
                Columns.Add("PENSION_DATE", typeof(DateTime));
                Columns.Add("END_DATE", typeof(DateTime));
                Columns.Add("DOC_TYPE", typeof(int));
                Columns.Add("SERIA", typeof(string));
                Columns.Add("NUMBER", typeof(string));
                // ARCHIVED is an int, not a bool. The archive selects in this document treat
                // ARCHIVED = 1 as archived.
                Columns.Add("ARCHIVED", typeof(int));
            }
        }

        public class PERSON_PRIVILEGEDataTable : DataTable
        {
            public PERSON_PRIVILEGEDataTable() : base("PERSON_PRIVILEGE")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("PRIVILEGE_ID", typeof(int));
                Columns.Add("PRIVILEGE_DATE", typeof(DateTime));
                Columns.Add("END_DATE", typeof(DateTime));
                Columns.Add("DOC_TYPE", typeof(int));
                Columns.Add("SERIA", typeof(string));
                Columns.Add("NUMBER", typeof(string));
                Columns.Add("ARCHIVED", typeof(int));
            }
        }

        /// <summary>
        /// Each lookup table has only ID and TITLE, matching the SELECT ID, TITLE of its adapter.
        /// </summary>
        public class BOOK_PENSIONSDataTable : DataTable
        {
            public BOOK_PENSIONSDataTable() : base("BOOK_PENSIONS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_PENSION_DOCUMENTSDataTable : DataTable
        {
            public BOOK_PENSION_DOCUMENTSDataTable() : base("BOOK_PENSION_DOCUMENTS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_PRIVILEGESDataTable : DataTable
        {
            public BOOK_PRIVILEGESDataTable() : base("BOOK_PRIVILEGES")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_PRIVILEGE_DOCSDataTable : DataTable
        {
            public BOOK_PRIVILEGE_DOCSDataTable() : base("BOOK_PRIVILEGE_DOCS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
