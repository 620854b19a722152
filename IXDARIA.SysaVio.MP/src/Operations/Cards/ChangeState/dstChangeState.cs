/*
 * Typed dataset for the change-of-state card, holding the operation, its cause rows and the causes
 * book. The constructor builds the three tables and registers them in Tables, and the properties
 * then hand out those same instances. Column names and types match the SELECT lists of
 * taOperation, taCauseCrossing and taBookCauseCrossing, so each adapter's result lands in the
 * table of the same name.
 */
using System;
using System.Data;
using IXDARIA.SysaVio.MP.Data;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState
{
    /// <summary>
    /// A change of state: the operation, its cause and the causes book.
    /// </summary>
    public class dstChangeState : System.Data.DataSet
    {
        public dstChangeState()
        {
            DataSetName = "dstChangeState";
            MP_OPERATION = new MP_OPERATIONDataTable();
            MP_OPERATION_CAUSECROSSING = new MP_OPERATION_CAUSECROSSINGDataTable();
            MP_BOOK_CAUSECROSSING = new MP_BOOK_CAUSECROSSINGDataTable();
            // A table that is not added to Tables belongs to no dataset, so every table is added
            // here and not only created.
            Tables.Add(MP_OPERATION);
            Tables.Add(MP_OPERATION_CAUSECROSSING);
            Tables.Add(MP_BOOK_CAUSECROSSING);
        }

        public MP_OPERATIONDataTable MP_OPERATION { get; }

        public MP_OPERATION_CAUSECROSSINGDataTable MP_OPERATION_CAUSECROSSING { get; }

        public MP_BOOK_CAUSECROSSINGDataTable MP_BOOK_CAUSECROSSING { get; }

        public class MP_OPERATIONDataTable : TypedTable<MP_OPERATIONRow>
        {
            public MP_OPERATIONDataTable()
                : base("MP_OPERATION")
            {
                // BEGIN_DATE and END_DATE are the only columns that this card's taOperation UPDATE
                // writes back; the others are loaded for display only.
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
        }

        public class MP_OPERATION_CAUSECROSSINGDataTable : TypedTable<MP_OPERATION_CAUSECROSSINGRow>
        {
            public MP_OPERATION_CAUSECROSSINGDataTable()
                : base("MP_OPERATION_CAUSECROSSING")
            {
                // ID is the key that taCauseCrossing's UPDATE matches as @Original_ID. OID is the
                // operation that its SELECT filters on.
                Columns.Add("ID", typeof(int));
                Columns.Add("OID", typeof(int));
                Columns.Add("CAUSECROSSING", typeof(int));
            }
        }

        public class MP_OPERATION_CAUSECROSSINGRow : DataRow
        {
            public MP_OPERATION_CAUSECROSSINGRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        /// <summary>
        /// Unlike the other two tables, this is a plain DataTable with no typed row class, so its
        /// rows are plain DataRow objects.
        /// </summary>
        public class MP_BOOK_CAUSECROSSINGDataTable : DataTable
        {
            public MP_BOOK_CAUSECROSSINGDataTable()
                : base("MP_BOOK_CAUSECROSSING")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("ARCH_TYPE", typeof(int));
            }
        }
    }
}
