/*
 * Defines a typed DataSet with a single WAR_RECRUITMENTS table of eighteen columns: int ids and
 * codes, free-text places and posts, and DateTime period bounds. The constructor builds the table
 * and adds it to Tables, so the property and Tables["WAR_RECRUITMENTS"] are the same object.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор данных о прохождении военной службы
    /// </summary>
    public class dstInTheArmy : DataSet
    {
        public dstInTheArmy()
        {
            DataSetName = "dstInTheArmy";
            WAR_RECRUITMENTS = new WAR_RECRUITMENTSDataTable();
            Tables.Add(WAR_RECRUITMENTS);
        }

        public WAR_RECRUITMENTSDataTable WAR_RECRUITMENTS { get; }

        public class WAR_RECRUITMENTSDataTable : DataTable
        {
            public WAR_RECRUITMENTSDataTable() : base("WAR_RECRUITMENTS")
            {
                // Columns keep the DataColumn default AllowDBNull, so any field, including ID and
                // the dates, may be DBNull. No primary key is declared, so duplicate IDs are not
                // rejected.
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("ORGANISATION", typeof(string));
                Columns.Add("WCS", typeof(string));
                Columns.Add("MACHINE", typeof(string));
                Columns.Add("DATE_FROM", typeof(DateTime));
                Columns.Add("DATE_TO", typeof(DateTime));
                Columns.Add("ACTION_PLACE", typeof(string));
                Columns.Add("ACTION_DATE_FROM", typeof(DateTime));
                Columns.Add("ACTION_DATE_TO", typeof(DateTime));
                Columns.Add("POST", typeof(string));
                Columns.Add("SERVICE_TYPE", typeof(int));
                Columns.Add("VALIDITY_ID", typeof(int));
                Columns.Add("FIRE_BASE", typeof(string));
                Columns.Add("FIRE_MOVED_TO", typeof(string));
                Columns.Add("FIRE_SHOULD_ARRIVE", typeof(DateTime));
                Columns.Add("BASEMANE", typeof(string));
                Columns.Add("ACTION_POST", typeof(string));
            }
        }
    }
}
