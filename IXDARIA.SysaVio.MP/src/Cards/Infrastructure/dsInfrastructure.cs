/*
 * A data set holding one table, INFRASTRUCTURE, whose eleven columns are created in the
 * constructor. The table is kept in a get-only property, so callers reach the same table through
 * that property or through Tables by name.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.Cards.Infrastructure
{
    /// <summary>
    /// Rows of the engineering objects card, in the column order of MP_LIST_INFRASTRUCTURE.
    /// </summary>
    public class dsInfrastructure : System.Data.DataSet
    {
        public dsInfrastructure()
        {
            DataSetName = "dsInfrastructure";
            INFRASTRUCTURE = new INFRASTRUCTUREDataTable();
            Tables.Add(INFRASTRUCTURE);
        }

        public INFRASTRUCTUREDataTable INFRASTRUCTURE { get; }

        public class INFRASTRUCTUREDataTable : DataTable
        {
            public INFRASTRUCTUREDataTable()
                : base("INFRASTRUCTURE")
            {
                Columns.Add("TYPE_TITLE", typeof(string));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("COUNTRY", typeof(string));
                Columns.Add("OWNER", typeof(string));
                Columns.Add("OPERATION", typeof(string));
                Columns.Add("REGISTRY_NUMBER", typeof(string));
                Columns.Add("ID", typeof(int));
                Columns.Add("ELIMINATED", typeof(short));
                // REGISTRY_NUMBER holds text while REGISTER_NUMBER_SORT holds an int. Sorting on
                // the int column puts 9 before 10; sorting on the string column would put "10"
                // first.
                Columns.Add("REGISTER_NUMBER_SORT", typeof(int));
                Columns.Add("PARENT_ID", typeof(int));
                Columns.Add("IS_ROOT", typeof(int));
            }
        }
    }
}
