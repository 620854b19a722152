/*
 * Holds a person's temporary absences in PERSON_TEMP_FALL, each with FALL_DATE, RETURN_DATE, a
 * reason and an ARCHIVED flag, plus the BOOK_TEMP_FALLS lookup of ID and TITLE. The constructor
 * creates both tables, keeps them in get-only properties and adds them to Tables.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных временного выбытия жителя
    /// </summary>
    public class dstTempFall : DataSet
    {
        public dstTempFall()
        {
            DataSetName = "dstTempFall";
            PERSON_TEMP_FALL = new PERSON_TEMP_FALLDataTable();
            BOOK_TEMP_FALLS = new BOOK_TEMP_FALLSDataTable();
            Tables.Add(PERSON_TEMP_FALL);
            Tables.Add(BOOK_TEMP_FALLS);
        }

        public PERSON_TEMP_FALLDataTable PERSON_TEMP_FALL { get; }

        public BOOK_TEMP_FALLSDataTable BOOK_TEMP_FALLS { get; }

        public class PERSON_TEMP_FALLDataTable : DataTable
        {
            public PERSON_TEMP_FALLDataTable() : base("PERSON_TEMP_FALL")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("FALL_DATE", typeof(DateTime));
                Columns.Add("RETURN_DATE", typeof(DateTime));
                // Here FALL_REASON is an int column. In the archive registration view, FALL_REASON
                // is a text title and the id sits in FALL_REASON_ID.
                Columns.Add("FALL_REASON", typeof(int));
                Columns.Add("ARCHIVED", typeof(int));
            }
        }

        public class BOOK_TEMP_FALLSDataTable : DataTable
        {
            public BOOK_TEMP_FALLSDataTable() : base("BOOK_TEMP_FALLS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
