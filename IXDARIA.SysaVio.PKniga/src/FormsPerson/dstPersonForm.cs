/*
 * Holds one PERSON_REGISTRATION table whose columns carry the database names of the permanent
 * registration table, such as NEWCOMER_FROM and FALL_DATE. The archive view instead uses the
 * aliases NEWCOME_FROM and DATE_FALL. The constructor creates the table, stores it in the get-only
 * property and adds it to Tables.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных регистрации жителя
    /// </summary>
    public class dstPersonForm : DataSet
    {
        public dstPersonForm()
        {
            DataSetName = "dstPersonForm";
            PERSON_REGISTRATION = new PERSON_REGISTRATIONDataTable();
            Tables.Add(PERSON_REGISTRATION);
        }

        public PERSON_REGISTRATIONDataTable PERSON_REGISTRATION { get; }

        public class PERSON_REGISTRATIONDataTable : DataTable
        {
            public PERSON_REGISTRATIONDataTable() : base("PERSON_REGISTRATION")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("DATE_FROM", typeof(DateTime));
                Columns.Add("DATE_TO", typeof(DateTime));
                Columns.Add("ADDRESS_ID", typeof(int));
                Columns.Add("NEWCOMER_REASON_ID", typeof(int));
                Columns.Add("NEWCOMER_FROM", typeof(string));
                Columns.Add("FALL_DATE", typeof(DateTime));
                Columns.Add("FALL_REASON_ID", typeof(int));
                Columns.Add("FALL_PLACE", typeof(string));
                Columns.Add("NEWCOMER_FROM_FORMATED", typeof(int));
                Columns.Add("FALL_PLACE_FORMATED", typeof(int));
                // ARCHIVED is an int. The archive adapter reads from PERSON_REGISTRATION only the
                // rows where ARCHIVED = 1.
                Columns.Add("ARCHIVED", typeof(int));
                Columns.Add("EXTERNAL_ADDRESS", typeof(string));
            }
        }
    }
}
