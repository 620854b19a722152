/*
 * Hand-built typed DataSet for the military-registration window. The constructor creates the three
 * tables, keeps each one in a read-only property and adds it to Tables. VW_WAR_MAIN is filled by
 * tbaVW_WAR_MAIN, whose SELECT lists the same nineteen columns in the same order. BOOK_WAR_STAFF
 * is filled by BOOK_WAR_STAFFTableAdapter. Both lookup tables share the same ID and TITLE shape.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.Frontend.War
{
    /// <summary>
    /// Данные главного окна воинского учета: список состоящих на учете и справочники фильтров
    /// </summary>
    public class dstWarFrontend : DataSet
    {
        public dstWarFrontend()
        {
            DataSetName = "dstWarFrontend";
            VW_WAR_MAIN = new VW_WAR_MAINDataTable();
            BOOK_WAR_STAFF = new BOOK_WAR_STAFFDataTable();
            BOOK_PERSON_MILITARIES = new BOOK_PERSON_MILITARIESDataTable();
            // The tables get indexes 0, 1 and 2 in this order.
            Tables.Add(VW_WAR_MAIN);
            Tables.Add(BOOK_WAR_STAFF);
            Tables.Add(BOOK_PERSON_MILITARIES);
        }

        /// <summary>
        /// These properties have no setter; each is assigned once in the constructor.
        /// </summary>
        public VW_WAR_MAINDataTable VW_WAR_MAIN { get; }

        public BOOK_WAR_STAFFDataTable BOOK_WAR_STAFF { get; }

        public BOOK_PERSON_MILITARIESDataTable BOOK_PERSON_MILITARIES { get; }

        public class VW_WAR_MAINDataTable : DataTable
        {
            public VW_WAR_MAINDataTable() : base("VW_WAR_MAIN")
            {
                // No primary key or constraints are defined, so duplicate PERSON_ID rows are
                // accepted and every column allows DBNull.
                Columns.Add("PERSON_ID", typeof(int));
                Columns.Add("FULLNAME", typeof(string));
                Columns.Add("BIRTHDATE", typeof(DateTime));
                Columns.Add("SEX", typeof(string));
                Columns.Add("RANK", typeof(string));
                Columns.Add("COMMAND", typeof(string));
                Columns.Add("REG_DATE", typeof(DateTime));
                Columns.Add("REG_DATE_FROM", typeof(DateTime));
                Columns.Add("FALL_DATE", typeof(DateTime));
                Columns.Add("REG_FALL_DATE", typeof(DateTime));
                Columns.Add("TEMP_DATE", typeof(DateTime));
                Columns.Add("DATE_TO", typeof(DateTime));
                Columns.Add("OKATO", typeof(string));
                Columns.Add("AID", typeof(int));
                Columns.Add("SHOW_WHEN_EXCLUDED", typeof(string));
                Columns.Add("MILITARY_ID", typeof(int));
                Columns.Add("MILITARY_ID_CHECKBOX", typeof(int));
                Columns.Add("STUFF_ID", typeof(int));
                Columns.Add("MILITARY_TICKET_CAT", typeof(int));
            }
        }

        public class BOOK_WAR_STAFFDataTable : DataTable
        {
            public BOOK_WAR_STAFFDataTable() : base("BOOK_WAR_STAFF")
            {
                // BOOK_WAR_STAFFTableAdapter loads this table ordered by ID.
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_PERSON_MILITARIESDataTable : DataTable
        {
            public BOOK_PERSON_MILITARIESDataTable() : base("BOOK_PERSON_MILITARIES")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
