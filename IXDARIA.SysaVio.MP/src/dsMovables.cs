/*
 * A data set holding one table, MOVABLES, whose eight columns are created in a fixed order with
 * fixed types, so code that fills or reads it by column position depends on that order.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP
{
    /// <summary>
    /// Rows of the movables tab, in the column order of MP_LIST_MOVABLES.
    /// </summary>
    public class dsMovables : System.Data.DataSet
    {
        public dsMovables()
        {
            DataSetName = "dsMovables";
            MOVABLES = new MOVABLESDataTable();
            Tables.Add(MOVABLES);
        }

        public MOVABLESDataTable MOVABLES { get; }

        public class MOVABLESDataTable : DataTable
        {
            public MOVABLESDataTable()
                : base("MOVABLES")
            {
                Columns.Add("MODEL", typeof(string));
                Columns.Add("CATEGORY", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("ID", typeof(int));
                Columns.Add("ELIMINATED", typeof(short));
                // REGISTER_NUMBER is text, while REGISTER_NUMBER_SORT is an integer, so ordering
                // by the second is numeric: 10 comes after 9 rather than before it.
                Columns.Add("REGISTER_NUMBER_SORT", typeof(int));
            }
        }
    }
}
