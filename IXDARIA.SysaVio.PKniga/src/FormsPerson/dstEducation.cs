/*
 * Holds a person's education data in two tables. PERSONS carries the person ID and
 * MAIN_PROFESSION_ID, and PERSON_EDUCATION holds one row per education record linked by PERSON_ID.
 * The constructor creates both tables, keeps them in get-only properties and adds them to Tables,
 * where tbaPERSONS and tbaPERSON_EDUCATION fill them.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    /// <summary>
    /// Набор данных образования и основной профессии жителя
    /// </summary>
    public class dstEducation : DataSet
    {
        public dstEducation()
        {
            DataSetName = "dstEducation";
            PERSONS = new PERSONSDataTable();
            PERSON_EDUCATION = new PERSON_EDUCATIONDataTable();
            Tables.Add(PERSONS);
            Tables.Add(PERSON_EDUCATION);
        }

        public PERSONSDataTable PERSONS { get; }

        public PERSON_EDUCATIONDataTable PERSON_EDUCATION { get; }

        public class PERSONSDataTable : DataTable
        {
            public PERSONSDataTable() : base("PERSONS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("MAIN_PROFESSION_ID", typeof(int));
            }
        }

        public class PERSON_EDUCATIONDataTable : DataTable
        {
            public PERSON_EDUCATIONDataTable() : base("PERSON_EDUCATION")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("EDUCATION_ID", typeof(int));
                Columns.Add("SPECIALITY_ID", typeof(int));
                Columns.Add("DIPLOMA_TYPE_ID", typeof(int));
                Columns.Add("INSTITUTE", typeof(string));
                Columns.Add("DIPLOMA_NUMBER", typeof(string));
                Columns.Add("DIPLOMA_SERIA", typeof(string));
                // GRADUATE_YEAR is a string column, so the DataTable does no numeric check on the
                // year.
                Columns.Add("GRADUATE_YEAR", typeof(string));
            }
        }
    }
}
