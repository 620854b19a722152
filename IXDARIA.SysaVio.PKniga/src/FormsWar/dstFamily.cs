/*
 * Defines the family-member table for a person in military records in code. It is a single
 * WAR_PERSON_FAMILY table, created and added in the constructor and exposed through a get-only
 * property.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
    /// <summary>
    /// Набор данных о членах семьи военнообязанного
    /// </summary>
    public class dstFamily : DataSet
    {
        public dstFamily()
        {
            DataSetName = "dstFamily";
            WAR_PERSON_FAMILY = new WAR_PERSON_FAMILYDataTable();
            Tables.Add(WAR_PERSON_FAMILY);
        }

        public WAR_PERSON_FAMILYDataTable WAR_PERSON_FAMILY { get; }

        /// <summary>
        /// No primary key is set, and every column allows DBNull.
        /// </summary>
        public class WAR_PERSON_FAMILYDataTable : DataTable
        {
            public WAR_PERSON_FAMILYDataTable() : base("WAR_PERSON_FAMILY")
            {
                Columns.Add("ID", typeof(int));
                // LIVE_WITH is typed as short, unlike the int id columns, so values put into it
                // must fit a 16-bit integer.
                Columns.Add("LIVE_WITH", typeof(short));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("KIN_NAME", typeof(string));
                Columns.Add("RELATION_ID", typeof(int));
                Columns.Add("KIN_BIRTHDATE", typeof(DateTime));
                Columns.Add("KIN_ADDRESS", typeof(string));
                Columns.Add("WORK_PLACE", typeof(string));
                Columns.Add("BIRTH_PLACE", typeof(string));
                // LINK_PERSON_ID is a second int person column next to PERSON_ID. No relation ties
                // either column to another table here.
                Columns.Add("LINK_PERSON_ID", typeof(int));
                Columns.Add("LIVINGADDRESS", typeof(string));
                Columns.Add("INJURITY", typeof(string));
            }
        }
    }
}
