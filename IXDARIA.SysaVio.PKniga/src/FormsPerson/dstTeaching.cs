/*
 * Holds a person's places of study in PERSON_TEACHING, each with a date, an EDUCORG_ID, a place
 * text, a grade and an ARCHIVED flag, along with a BOOK_EDUCORG lookup of ID and TITLE. The
 * constructor creates both tables, keeps them in get-only properties and adds them to Tables.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных мест учёбы жителя
    /// </summary>
    public class dstTeaching : DataSet
    {
        public dstTeaching()
        {
            DataSetName = "dstTeaching";
            PERSON_TEACHING = new PERSON_TEACHINGDataTable();
            BOOK_EDUCORG = new BOOK_EDUCORGDataTable();
            Tables.Add(PERSON_TEACHING);
            Tables.Add(BOOK_EDUCORG);
        }

        public PERSON_TEACHINGDataTable PERSON_TEACHING { get; }

        public BOOK_EDUCORGDataTable BOOK_EDUCORG { get; }

        public class PERSON_TEACHINGDataTable : DataTable
        {
            public PERSON_TEACHINGDataTable() : base("PERSON_TEACHING")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                // A DataAdapter fill matches result columns to these names exactly, TECH_DATE and
                // TEACH_PLACE included, so any query filling this table has to return columns with
                // the same spelling.
                Columns.Add("TECH_DATE", typeof(DateTime));
                Columns.Add("EDUCORG_ID", typeof(int));
                Columns.Add("TEACH_PLACE", typeof(string));
                Columns.Add("GRADE", typeof(string));
                Columns.Add("ARCHIVED", typeof(int));
            }
        }

        public class BOOK_EDUCORGDataTable : DataTable
        {
            public BOOK_EDUCORGDataTable() : base("BOOK_EDUCORG")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
