/*
 * Builds a DataSet with a single PERSONS table of nine columns holding a person's additional
 * details, such as NOTE, MED_INSURANCE and PHONE. The constructor creates the table, stores it in
 * the get-only PERSONS property and adds it to Tables, so the property and Tables["PERSONS"] are
 * the same object.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор дополнительных сведений о жителе
    /// </summary>
    public class dstAdditional : DataSet
    {
        public dstAdditional()
        {
            DataSetName = "dstAdditional";
            PERSONS = new PERSONSDataTable();
            Tables.Add(PERSONS);
        }

        public PERSONSDataTable PERSONS { get; }

        public class PERSONSDataTable : DataTable
        {
            public PERSONSDataTable() : base("PERSONS")
            {
                // Columns are added by name and type only, with no primary key, no read-only flag
                // and no non-null constraint, so every column, ID included, accepts DBNull.
                Columns.Add("ID", typeof(int));
                Columns.Add("SHORT_NOTE_ID", typeof(int));
                Columns.Add("NOTE", typeof(string));
                Columns.Add("MED_INSURANCE", typeof(string));
                Columns.Add("PHONE", typeof(string));
                Columns.Add("FAMILY_STATUS_ID", typeof(int));
                Columns.Add("CITEZENSHIP_ID", typeof(int));
                Columns.Add("POMI", typeof(string));
                Columns.Add("INN", typeof(string));
            }
        }
    }
}
