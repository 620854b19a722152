/*
 * Holds the services a person received in PERSON_SERVICE, one row per service with its date, plus
 * the BOOK_SERVICES lookup of ID and TITLE. The constructor creates both tables, keeps them in
 * get-only properties and adds them to Tables, where tbaPERSON_SERVICE and tbaBOOK_SERVICES fill
 * them.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных услуг, полученных жителем
    /// </summary>
    public class dstService : DataSet
    {
        public dstService()
        {
            DataSetName = "dstService";
            PERSON_SERVICE = new PERSON_SERVICEDataTable();
            BOOK_SERVICES = new BOOK_SERVICESDataTable();
            Tables.Add(PERSON_SERVICE);
            Tables.Add(BOOK_SERVICES);
        }

        public PERSON_SERVICEDataTable PERSON_SERVICE { get; }

        public BOOK_SERVICESDataTable BOOK_SERVICES { get; }

        public class PERSON_SERVICEDataTable : DataTable
        {
            public PERSON_SERVICEDataTable() : base("PERSON_SERVICE")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("SERVICE_ID", typeof(int));
                Columns.Add("SERVICE_DATE", typeof(DateTime));
            }

            /// <summary>
            /// Each Column property looks up its column by name through the Columns indexer on
            /// every call. The indexer returns null, not an exception, when no column has that
            /// name, so renaming a column in the constructor makes the matching property return
            /// null.
            /// </summary>
            public DataColumn IDColumn
            {
                get { return Columns["ID"]; }
            }

            public DataColumn PERSON_IDColumn
            {
                get { return Columns["PERSON_ID"]; }
            }

            public DataColumn SERVICE_IDColumn
            {
                get { return Columns["SERVICE_ID"]; }
            }

            public DataColumn SERVICE_DATEColumn
            {
                get { return Columns["SERVICE_DATE"]; }
            }
        }

        public class BOOK_SERVICESDataTable : DataTable
        {
            public BOOK_SERVICESDataTable() : base("BOOK_SERVICES")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
