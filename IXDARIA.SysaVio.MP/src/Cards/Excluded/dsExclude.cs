/*
 * Typed DataSet with a single EXCLUDED table whose columns are created in the constructor. The
 * table can be reached through the EXCLUDED property or through Tables, and it has no key or
 * constraints.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Cards.Excluded
{
    /// <summary>
    /// Rows of the excluded objects tab, in the column order of MP_LIST_EXCLUDED.
    /// </summary>
    public class dsExclude : System.Data.DataSet
    {
        public dsExclude()
        {
            DataSetName = "dsExclude";
            EXCLUDED = new EXCLUDEDDataTable();
            Tables.Add(EXCLUDED);
        }

        public EXCLUDEDDataTable EXCLUDED { get; }

        public class EXCLUDEDDataTable : DataTable
        {
            public EXCLUDEDDataTable()
                : base("EXCLUDED")
            {
                // REGISTER_NUMBER is text, while REGISTER_NUMBER_SORT holds an integer of the kind
                // InfrastructureCardTree sorts by; ELIMINATED is a short.
                Columns.Add("OBJ_TYPE", typeof(string));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("DATE_EXCLUDE", typeof(DateTime));
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("TABLE_NAME", typeof(string));
                Columns.Add("ID", typeof(int));
                Columns.Add("ELIMINATED", typeof(short));
                Columns.Add("REGISTER_NUMBER_SORT", typeof(int));
            }
        }
    }
}
