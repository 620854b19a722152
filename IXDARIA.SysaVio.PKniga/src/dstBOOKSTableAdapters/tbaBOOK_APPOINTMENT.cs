/*
 * Fills dstBOOKS.BOOK_APPOINTMENT with every ID and TITLE from BOOK_APPOINTMENT, sorted
 * alphabetically by TITLE; Fill returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.dstBOOKSTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_APPOINTMENT
    /// </summary>
    public class tbaBOOK_APPOINTMENT : FbTableAdapter
    {
        public tbaBOOK_APPOINTMENT()
            : base("SELECT ID, TITLE FROM BOOK_APPOINTMENT ORDER BY TITLE")
        {
        }

        public int Fill(dstBOOKS.BOOK_APPOINTMENTDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
