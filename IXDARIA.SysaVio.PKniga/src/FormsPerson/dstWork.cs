/*
 * Defines the schema for a resident's work places in code: the PERSON_WORK records, plus the
 * BOOK_APPOINTMENT and ORGS_LIST lookups that their APPOINTMENT_ID and WORK_PLACE_ID columns can
 * be matched against. The constructor creates the three tables and adds them to Tables. The
 * get-only properties return those same instances, so adapters fill the tables that the set holds.
 * No keys or relations are declared, so nothing enforces the links between tables.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных мест работы жителя
    /// </summary>
    public class dstWork : DataSet
    {
        public dstWork()
        {
            DataSetName = "dstWork";
            PERSON_WORK = new PERSON_WORKDataTable();
            BOOK_APPOINTMENT = new BOOK_APPOINTMENTDataTable();
            ORGS_LIST = new ORGS_LISTDataTable();
            // The tables must be added here, or adapters and bindings that use the properties
            // would work with tables outside the set.
            Tables.Add(PERSON_WORK);
            Tables.Add(BOOK_APPOINTMENT);
            Tables.Add(ORGS_LIST);
        }

        public PERSON_WORKDataTable PERSON_WORK { get; }

        public BOOK_APPOINTMENTDataTable BOOK_APPOINTMENT { get; }

        public ORGS_LISTDataTable ORGS_LIST { get; }

        /// <summary>
        /// This is the only table in the set with its own row type. It has no primary key, and
        /// every column keeps the default AllowDBNull, so FIRED_DATE can stay empty.
        /// </summary>
        public class PERSON_WORKDataTable : TypedTableBase<PERSON_WORKRow>
        {
            public PERSON_WORKDataTable()
            {
                TableName = "PERSON_WORK";
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("WORK_PLACE_ID", typeof(int));
                Columns.Add("APPOINTMENT_ID", typeof(int));
                Columns.Add("POST", typeof(string));
                Columns.Add("TAKING_DATE", typeof(DateTime));
                Columns.Add("FIRED_DATE", typeof(DateTime));
                Columns.Add("ARCHIVED", typeof(int));
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder must agree. NewRow then yields a PERSON_WORKRow,
            /// whose constructor is internal and reachable only through this builder path.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PERSON_WORKRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PERSON_WORKRow(builder);
            }
        }

        public class PERSON_WORKRow : DataRow
        {
            internal PERSON_WORKRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        /// <summary>
        /// BOOK_APPOINTMENT and ORGS_LIST are plain DataTables, so their rows are ordinary DataRow
        /// objects.
        /// </summary>
        public class BOOK_APPOINTMENTDataTable : DataTable
        {
            public BOOK_APPOINTMENTDataTable() : base("BOOK_APPOINTMENT")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class ORGS_LISTDataTable : DataTable
        {
            public ORGS_LISTDataTable() : base("ORGS_LIST")
            {
                Columns.Add("ORG_ID", typeof(int));
                Columns.Add("ORG_NAME", typeof(string));
            }
        }
    }
}
