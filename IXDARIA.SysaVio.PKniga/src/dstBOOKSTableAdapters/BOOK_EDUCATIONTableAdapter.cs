/*
 * Fills dstBOOKS.BOOK_EDUCATION with every ID and TITLE from BOOK_EDUCATION, sorted by ID rather
 * than by title as the other lists are.
 */
namespace IXDARIA.SysaVio.PKniga.dstBOOKSTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_EDUCATION
    /// </summary>
    public class BOOK_EDUCATIONTableAdapter : FbTableAdapter
    {
        public BOOK_EDUCATIONTableAdapter()
            : base("SELECT ID, TITLE FROM BOOK_EDUCATION ORDER BY ID")
        {
        }

        public int Fill(dstBOOKS.BOOK_EDUCATIONDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
