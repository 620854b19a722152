/*
 * Holds one table, SOC_FILTER, whose rows are SOC_FILTERRow because TypedTable builds each new row
 * as that type. NewSOC_FILTERRow makes a detached row, and AddSOC_FILTERRow attaches it to the
 * table.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Data
{
    /// <summary>
    /// The owner picked in an owner filter (bound to its ixdariaTextBoxSelectOwner).
    /// </summary>
    public class DataSet : System.Data.DataSet
    {
        public DataSet()
        {
            DataSetName = "DataSet";
            SOC_FILTER = new SOC_FILTERDataTable();
            Tables.Add(SOC_FILTER);
        }

        public SOC_FILTERDataTable SOC_FILTER { get; }

        public class SOC_FILTERDataTable : TypedTable<SOC_FILTERRow>
        {
            public SOC_FILTERDataTable()
                : base("SOC_FILTER")
            {
                // Both columns are of type object, so they keep any value exactly as it is set,
                // with no type conversion.
                Columns.Add("ID", typeof(object));
                Columns.Add("ISJUR", typeof(object));
            }

            public SOC_FILTERRow NewSOC_FILTERRow()
            {
                return (SOC_FILTERRow)NewRow();
            }

            public void AddSOC_FILTERRow(SOC_FILTERRow row)
            {
                Rows.Add(row);
            }
        }

        public class SOC_FILTERRow : DataRow
        {
            /// <summary>
            /// TypedTable creates rows through Activator with a DataRowBuilder, so this public
            /// constructor must keep this single-parameter signature.
            /// </summary>
            public SOC_FILTERRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }
    }
}
