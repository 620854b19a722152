/*
 * Holds a person's archived data in three tables: archived registrations, archived documents and
 * the list of document change reasons. The constructor builds each table, keeps it in a get-only
 * property and adds it to Tables in that order, so each property and its Tables entry are the same
 * object that the adapters in dstArchiveTableAdapters fill. Only the registration table is typed.
 * Its rows are VW_PERSON_REGISTRATION_ARCHIVERow objects, whose properties cast the stored value
 * directly and come paired with IsXxxNull and SetXxxNull helpers. The other two tables hold plain
 * DataRow objects read by column name.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных архивов жителя: архивные регистрации и документы
    /// </summary>
    public class dstArchive : DataSet
    {
        public dstArchive()
        {
            DataSetName = "dstArchive";
            VW_PERSON_REGISTRATION_ARCHIVE = new VW_PERSON_REGISTRATION_ARCHIVEDataTable();
            VW_PERSON_DOCUMENS_ARCHIVE = new VW_PERSON_DOCUMENS_ARCHIVEDataTable();
            BOOK_DOCUMENT_CHANGE = new BOOK_DOCUMENT_CHANGEDataTable();
            Tables.Add(VW_PERSON_REGISTRATION_ARCHIVE);
            Tables.Add(VW_PERSON_DOCUMENS_ARCHIVE);
            Tables.Add(BOOK_DOCUMENT_CHANGE);
        }

        public VW_PERSON_REGISTRATION_ARCHIVEDataTable VW_PERSON_REGISTRATION_ARCHIVE { get; }

        public VW_PERSON_DOCUMENS_ARCHIVEDataTable VW_PERSON_DOCUMENS_ARCHIVE { get; }

        public BOOK_DOCUMENT_CHANGEDataTable BOOK_DOCUMENT_CHANGE { get; }

        /// <summary>
        /// The table name is set in the constructor body rather than through a base constructor
        /// argument. The twelve column names match the aliases returned by both selects of
        /// tbaVW_PERSON_REGISTRATION_ARCHIVE, which a DataAdapter fill relies on because it maps
        /// result columns to table columns by name.
        /// </summary>
        public class VW_PERSON_REGISTRATION_ARCHIVEDataTable : TypedTableBase<VW_PERSON_REGISTRATION_ARCHIVERow>
        {
            public VW_PERSON_REGISTRATION_ARCHIVEDataTable()
            {
                TableName = "VW_PERSON_REGISTRATION_ARCHIVE";
                Columns.Add("ID", typeof(int));
                Columns.Add("ADDRESS_ID", typeof(int));
                Columns.Add("ADDRESS", typeof(string));
                Columns.Add("DATE_FROM", typeof(DateTime));
                Columns.Add("DATE_TO", typeof(DateTime));
                Columns.Add("DATE_FALL", typeof(DateTime));
                Columns.Add("FALL_PLACE", typeof(string));
                Columns.Add("FALL_REASON", typeof(string));
                Columns.Add("FALL_REASON_ID", typeof(int));
                Columns.Add("NEWCOME_FROM", typeof(string));
                Columns.Add("NEWCOME_REASON", typeof(string));
                Columns.Add("NEWCOME_REASON_ID", typeof(int));
            }

            /// <summary>
            /// DataTable asks for this type when it creates rows, and NewRowFromBuilder supplies
            /// the instance. Together they make every row, whether from NewRow or from a fill, a
            /// VW_PERSON_REGISTRATION_ARCHIVERow, so casting this table's rows to that type
            /// succeeds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(VW_PERSON_REGISTRATION_ARCHIVERow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new VW_PERSON_REGISTRATION_ARCHIVERow(builder);
            }
        }

        /// <summary>
        /// The constructor is internal, so rows can only come from the table's NewRowFromBuilder,
        /// not from outside this assembly.
        /// </summary>
        public class VW_PERSON_REGISTRATION_ARCHIVERow : DataRow
        {
            internal VW_PERSON_REGISTRATION_ARCHIVERow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the raw column value. On a DBNull value, for example an archived
            /// record with no ADDRESS_ID, the cast throws InvalidCastException, so callers check
            /// the matching IsXxxNull method first.
            /// </summary>
            public int ADDRESS_ID
            {
                get { return (int)this["ADDRESS_ID"]; }
                set { this["ADDRESS_ID"] = value; }
            }

            public DateTime DATE_FROM
            {
                get { return (DateTime)this["DATE_FROM"]; }
                set { this["DATE_FROM"] = value; }
            }

            public DateTime DATE_TO
            {
                get { return (DateTime)this["DATE_TO"]; }
                set { this["DATE_TO"] = value; }
            }

            public DateTime DATE_FALL
            {
                get { return (DateTime)this["DATE_FALL"]; }
                set { this["DATE_FALL"] = value; }
            }

            public string FALL_PLACE
            {
                get { return (string)this["FALL_PLACE"]; }
                set { this["FALL_PLACE"] = value; }
            }

            public string FALL_REASON
            {
                get { return (string)this["FALL_REASON"]; }
                set { this["FALL_REASON"] = value; }
            }

            public int FALL_REASON_ID
            {
                get { return (int)this["FALL_REASON_ID"]; }
                set { this["FALL_REASON_ID"] = value; }
            }

            public string NEWCOME_FROM
            {
                get { return (string)this["NEWCOME_FROM"]; }
                set { this["NEWCOME_FROM"] = value; }
            }

            public string NEWCOME_REASON
            {
                get { return (string)this["NEWCOME_REASON"]; }
                set { this["NEWCOME_REASON"] = value; }
            }

            public int NEWCOME_REASON_ID
            {
                get { return (int)this["NEWCOME_REASON_ID"]; }
                set { this["NEWCOME_REASON_ID"] = value; }
            }

            /// <summary>
            /// Each of these helpers returns DataRow.IsNull for one column by name. They read the
            /// Current version, so calling one on a deleted row throws.
            /// </summary>
            public bool IsADDRESS_IDNull() { return IsNull("ADDRESS_ID"); }

            public bool IsDATE_FROMNull() { return IsNull("DATE_FROM"); }

            public bool IsDATE_TONull() { return IsNull("DATE_TO"); }

            public bool IsDATE_FALLNull() { return IsNull("DATE_FALL"); }

            public bool IsFALL_PLACENull() { return IsNull("FALL_PLACE"); }

            public bool IsFALL_REASON_IDNull() { return IsNull("FALL_REASON_ID"); }

            public bool IsNEWCOME_FROMNull() { return IsNull("NEWCOME_FROM"); }

            public bool IsNEWCOME_REASON_IDNull() { return IsNull("NEWCOME_REASON_ID"); }

            /// <summary>
            /// Writing DBNull.Value marks an unchanged row as Modified. For FALL_REASON_ID and
            /// NEWCOME_REASON_ID, the adapter's update then sends NULL to the registration table.
            /// FALL_REASON and NEWCOME_REASON are joined titles that the update statements do not
            /// write.
            /// </summary>
            public void SetFALL_REASONNull() { this["FALL_REASON"] = DBNull.Value; }

            public void SetFALL_REASON_IDNull() { this["FALL_REASON_ID"] = DBNull.Value; }

            public void SetNEWCOME_REASONNull() { this["NEWCOME_REASON"] = DBNull.Value; }

            public void SetNEWCOME_REASON_IDNull() { this["NEWCOME_REASON_ID"] = DBNull.Value; }
        }

        /// <summary>
        /// A plain DataTable, so rows are untyped DataRow objects. The columns mirror the select of
        /// tbaVW_PERSON_DOCUMENS_ARCHIVE, with TITLE taken from the joined BOOK_DOCUMENT row.
        /// </summary>
        public class VW_PERSON_DOCUMENS_ARCHIVEDataTable : DataTable
        {
            public VW_PERSON_DOCUMENS_ARCHIVEDataTable() : base("VW_PERSON_DOCUMENS_ARCHIVE")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("SERIA", typeof(string));
                Columns.Add("NUMBER", typeof(string));
                Columns.Add("DISTRIB_DATE", typeof(DateTime));
                Columns.Add("DISTRIB_WHO", typeof(string));
                Columns.Add("DEP_CODE", typeof(string));
                Columns.Add("CHANGE_REASON_ID", typeof(int));
            }
        }

        /// <summary>
        /// A lookup of ID and TITLE pairs, filled sorted by TITLE. No relation or constraint ties
        /// it to CHANGE_REASON_ID in the documents table.
        /// </summary>
        public class BOOK_DOCUMENT_CHANGEDataTable : DataTable
        {
            public BOOK_DOCUMENT_CHANGEDataTable() : base("BOOK_DOCUMENT_CHANGE")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
