/*
 * A data set holding one table, TRANSPORT, whose eight columns are created in the constructor. The
 * table is kept in a get-only property, so it is the same instance that Tables holds.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Cards.Transport
{
    /// <summary>
    /// Rows of the transport tab, in the column order of MP_LIST_TRANSPORT.
    /// </summary>
    public class dsTransport : System.Data.DataSet
    {
        public dsTransport()
        {
            DataSetName = "dsTransport";
            TRANSPORT = new TRANSPORTDataTable();
            Tables.Add(TRANSPORT);
        }

        public TRANSPORTDataTable TRANSPORT { get; }

        public class TRANSPORTDataTable : DataTable
        {
            public TRANSPORTDataTable()
                : base("TRANSPORT")
            {
                Columns.Add("MARKA", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("STATE_NUMBER", typeof(string));
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("ID", typeof(int));
                Columns.Add("ELIMINATED", typeof(short));
                // REGISTER_NUMBER is a string and REGISTER_NUMBER_SORT an int. A sort on the int
                // column gives 9 before 10, and the string column would reverse that to "10"
                // before "9".
                Columns.Add("REGISTER_NUMBER_SORT", typeof(int));
            }
        }
    }
}
