/*
 * Fills dstBOOKS.BOOK_DIPLOMA with every ID and TITLE from BOOK_DIPLOMA, sorted by TITLE; Fill
 * passes FillTable's result straight back.
 */
namespace IXDARIA.SysaVio.PKniga.dstBOOKSTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_DIPLOMA
    /// </summary>
    public class tbaBOOK_DIPLOMA : FbTableAdapter
    {
        public tbaBOOK_DIPLOMA()
            : base("SELECT ID, TITLE FROM BOOK_DIPLOMA ORDER BY TITLE")
        {
        }

        public int Fill(dstBOOKS.BOOK_DIPLOMADataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
