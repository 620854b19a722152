/*
 * Defines an in-memory data set of two tables: MP_WEAR wear records and STATE_TYPES, a list of ID
 * and title pairs. The constructor creates both, exposes each through a get-only property and adds
 * it to Tables.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Wear
{
    /// <summary>
    /// Wear records of an object and the list of wear states.
    /// </summary>
    public class DataSet : System.Data.DataSet
    {
        public DataSet()
        {
            DataSetName = "DataSet";
            MP_WEAR = new MP_WEARDataTable();
            STATE_TYPES = new STATE_TYPESDataTable();
            Tables.Add(MP_WEAR);
            Tables.Add(STATE_TYPES);
        }

        public MP_WEARDataTable MP_WEAR { get; }

        public STATE_TYPESDataTable STATE_TYPES { get; }

        public class MP_WEARDataTable : DataTable
        {
            public MP_WEARDataTable()
                : base("MP_WEAR")
            {
                Columns.Add("ID", typeof(int));
                // GID ties a wear record to its object; taWear fills by it and orders by
                // WEAR_DATE.
                Columns.Add("GID", typeof(int));
                Columns.Add("WEAR_DATE", typeof(DateTime));
                // taWear selects this column as a quoted identifier; the column name here has no
                // quotes.
                Columns.Add("PERCENT", typeof(int));
                Columns.Add("STATE", typeof(int));
                Columns.Add("COST", typeof(decimal));
            }
        }

        public class STATE_TYPESDataTable : DataTable
        {
            public STATE_TYPESDataTable()
                : base("STATE_TYPES")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
