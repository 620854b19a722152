using System;
using System.Data;

namespace IXDARIA.SysaVio.Docs.Main
{
    /// <summary>
    /// Typed data set of the documents register: the rows of the D_LIST_DOCS procedure plus the
    /// status icon "im".
    /// </summary>
    public class dstMain : DataSet
    {
        public dstMain()
        {
            DataSetName = "dstMain";
            D_LIST_DOCS = new D_LIST_DOCSDataTable();
            Tables.Add(D_LIST_DOCS);
        }

        public D_LIST_DOCSDataTable D_LIST_DOCS { get; }

        /// <summary>
        /// fmMain.SetImage reads the icon by position, so "im" stays the twelfth column.
        /// </summary>
        public class D_LIST_DOCSDataTable : DataTable
        {
            public D_LIST_DOCSDataTable()
                : base("D_LIST_DOCS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("REG_DATE", typeof(DateTime));
                Columns.Add("NUMBER", typeof(string));
                Columns.Add("COR_OUTNUM", typeof(string));
                Columns.Add("COR_OUTDATE", typeof(DateTime));
                Columns.Add("DEADLINE", typeof(DateTime));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("COR", typeof(string));
                Columns.Add("EXECUTOR", typeof(string));
                Columns.Add("COMPLETE_DATE", typeof(DateTime));
                Columns.Add("NUMBERSORT", typeof(int));
                Columns.Add("im", typeof(byte[]));
                Columns.Add("JOURNAL_ID", typeof(int));
                Columns.Add("CATEGORY_ID", typeof(int));
                Columns.Add("EXEC_ID", typeof(int));
                Columns.Add("AUTHOR_ID", typeof(int));
                Columns.Add("COMPLETE", typeof(int));
            }
        }
    }
}
