using System.Data;

namespace IXDARIA.Books.MP.IncludeBase
{
    /// <summary>
    /// Typed data set of the book of bases for inclusion in the register.
    /// </summary>
    public class dstIncludeBase : DataSet
    {
        public dstIncludeBase()
        {
            DataSetName = "dstIncludeBase";
            MP_BOOK_INCLUDE_BASE = new DataTable("MP_BOOK_INCLUDE_BASE");
            MP_BOOK_INCLUDE_BASE.Columns.Add("ID", typeof(int));
            MP_BOOK_INCLUDE_BASE.Columns.Add("TITLE", typeof(string));
            MP_BOOK_INCLUDE_BASE.PrimaryKey = new DataColumn[] { MP_BOOK_INCLUDE_BASE.Columns["ID"] };
            Tables.Add(MP_BOOK_INCLUDE_BASE);
        }

        public DataTable MP_BOOK_INCLUDE_BASE { get; }
    }
}
