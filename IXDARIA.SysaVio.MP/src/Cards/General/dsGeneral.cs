/*
 * Typed DataSet holding one GENERAL table built in the constructor. Rows reach it through the
 * GENERAL property or through Tables, and no key or constraints are defined.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Cards.General
{
    /// <summary>
    /// Rows of the "all objects" tab, in the column order of MP_LIST_GENERAL.
    /// </summary>
    public class dsGeneral : System.Data.DataSet
    {
        public dsGeneral()
        {
            DataSetName = "dsGeneral";
            GENERAL = new GENERALDataTable();
            Tables.Add(GENERAL);
        }

        public GENERALDataTable GENERAL { get; }

        public class GENERALDataTable : DataTable
        {
            public GENERALDataTable()
                : base("GENERAL")
            {
                // Compared with EXCLUDED, this table has OPERATION and OWNER in place of an
                // exclusion date; REGISTER_NUMBER is text and REGISTER_NUMBER_SORT is an integer.
                Columns.Add("OBJ_TYPE", typeof(string));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("REGISTER_NUMBER", typeof(string));
                Columns.Add("ID", typeof(int));
                Columns.Add("TABLE_NAME", typeof(string));
                Columns.Add("ELIMINATED", typeof(short));
                Columns.Add("REGISTER_NUMBER_SORT", typeof(int));
            }
        }
    }
}
