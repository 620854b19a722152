/*
 * Dataset behind the rent card: the yearly pay periods of an operation, their charges and
 * payments, and two lookup lists of pay types and pay schemes. All four tables are created and
 * registered in the constructor and exposed as read-only properties. The tba adapters fill them,
 * periods by OID and payments through the view by operation ID. No relations, keys or constraints
 * are declared, so links such as PERIOD_ID to a period's ID are not enforced by the dataset.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend
{
    /// <summary>
    /// Rent of an operation: the year periods, the charges and payments (SORT_RULE orders rows of one
    /// date on the client), pay types and pay schemes.
    /// </summary>
    public class dstArend : System.Data.DataSet
    {
        public dstArend()
        {
            DataSetName = "dstArend";
            MP_OPERATION_PAYS = new MP_OPERATION_PAYSDataTable();
            MP_OPERATION_PAY_PERIODS = new MP_OPERATION_PAY_PERIODSDataTable();
            BOOK_AREND_PAY_TYPES = new BOOK_AREND_PAY_TYPESDataTable();
            BOOK_OPERATION_PAY_SCHEME = new BOOK_OPERATION_PAY_SCHEMEDataTable();
            Tables.Add(MP_OPERATION_PAYS);
            Tables.Add(MP_OPERATION_PAY_PERIODS);
            Tables.Add(BOOK_AREND_PAY_TYPES);
            Tables.Add(BOOK_OPERATION_PAY_SCHEME);
        }

        public MP_OPERATION_PAYSDataTable MP_OPERATION_PAYS { get; }

        public MP_OPERATION_PAY_PERIODSDataTable MP_OPERATION_PAY_PERIODS { get; }

        public BOOK_AREND_PAY_TYPESDataTable BOOK_AREND_PAY_TYPES { get; }

        public BOOK_OPERATION_PAY_SCHEMEDataTable BOOK_OPERATION_PAY_SCHEME { get; }

        /// <summary>
        /// A plain DataTable, so its rows are untyped and read by column name.
        /// </summary>
        public class MP_OPERATION_PAYSDataTable : DataTable
        {
            public MP_OPERATION_PAYSDataTable()
                : base("MP_OPERATION_PAYS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERIOD_ID", typeof(int));
                Columns.Add("PAY_DATE", typeof(DateTime));
                Columns.Add("PAY_TYPE", typeof(int));
                // The adapter quotes SUM in its SQL because it clashes with the aggregate function
                // name.
                Columns.Add("SUM", typeof(decimal));
                Columns.Add("DOC_NUM", typeof(string));
                // Client-only: tbaMP_OPERATION_PAYS neither reads nor writes SORT_RULE, so it
                // stays DBNull until code sets it.
                Columns.Add("SORT_RULE", typeof(int));
            }
        }

        /// <summary>
        /// Only this table derives from TypedTable with a row class; that class adds no accessors,
        /// so values are still read by column name.
        /// </summary>
        public class MP_OPERATION_PAY_PERIODSDataTable : TypedTable<MP_OPERATION_PAY_PERIODSRow>
        {
            public MP_OPERATION_PAY_PERIODSDataTable()
                : base("MP_OPERATION_PAY_PERIODS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("OID", typeof(int));
                Columns.Add("YEAR", typeof(int));
                Columns.Add("SCHEME", typeof(int));
                Columns.Add("PERIOD_BEGIN", typeof(DateTime));
                Columns.Add("PERIOD_END", typeof(DateTime));
                Columns.Add("YEARCOST", typeof(decimal));
                Columns.Add("FINE", typeof(decimal));
            }
        }

        public class MP_OPERATION_PAY_PERIODSRow : DataRow
        {
            public MP_OPERATION_PAY_PERIODSRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        public class BOOK_AREND_PAY_TYPESDataTable : DataTable
        {
            public BOOK_AREND_PAY_TYPESDataTable()
                : base("BOOK_AREND_PAY_TYPES")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_OPERATION_PAY_SCHEMEDataTable : DataTable
        {
            public BOOK_OPERATION_PAY_SCHEMEDataTable()
                : base("BOOK_OPERATION_PAY_SCHEME")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
