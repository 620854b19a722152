/*
 * Holds four reference lists used for education data: specialities, appointments, diplomas and
 * education levels. The constructor creates each table and adds it to Tables under its database
 * name. A read-only property returns that same instance. The matching adapters in
 * dstBOOKSTableAdapters fill these tables, and their select columns follow the column names
 * defined here.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Набор справочников образования: уровни, специальности, документы и должности
    /// </summary>
    public class dstBOOKS : DataSet
    {
        public dstBOOKS()
        {
            DataSetName = "dstBOOKS";
            VW_BOOK_SPECIALITY_LIST = new VW_BOOK_SPECIALITY_LISTDataTable();
            BOOK_APPOINTMENT = new BOOK_APPOINTMENTDataTable();
            BOOK_DIPLOMA = new BOOK_DIPLOMADataTable();
            BOOK_EDUCATION = new BOOK_EDUCATIONDataTable();
            Tables.Add(VW_BOOK_SPECIALITY_LIST);
            Tables.Add(BOOK_APPOINTMENT);
            Tables.Add(BOOK_DIPLOMA);
            Tables.Add(BOOK_EDUCATION);
        }

        public VW_BOOK_SPECIALITY_LISTDataTable VW_BOOK_SPECIALITY_LIST { get; }

        public BOOK_APPOINTMENTDataTable BOOK_APPOINTMENT { get; }

        public BOOK_DIPLOMADataTable BOOK_DIPLOMA { get; }

        public BOOK_EDUCATIONDataTable BOOK_EDUCATION { get; }

        /// <summary>
        /// Although it is named after a view, its adapter reads BOOK_SPECIALITY directly. PARENT_ID
        /// is the only extra column compared with the other lists.
        /// </summary>
        public class VW_BOOK_SPECIALITY_LISTDataTable : DataTable
        {
            public VW_BOOK_SPECIALITY_LISTDataTable() : base("VW_BOOK_SPECIALITY_LIST")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("PARENT_ID", typeof(int));
            }
        }

        /// <summary>
        /// BOOK_APPOINTMENT, BOOK_DIPLOMA and BOOK_EDUCATION have the same ID/TITLE shape, but each
        /// is a separate type, so each adapter's Fill accepts only its own table.
        /// </summary>
        public class BOOK_APPOINTMENTDataTable : DataTable
        {
            public BOOK_APPOINTMENTDataTable() : base("BOOK_APPOINTMENT")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_DIPLOMADataTable : DataTable
        {
            public BOOK_DIPLOMADataTable() : base("BOOK_DIPLOMA")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }

        public class BOOK_EDUCATIONDataTable : DataTable
        {
            public BOOK_EDUCATIONDataTable() : base("BOOK_EDUCATION")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
