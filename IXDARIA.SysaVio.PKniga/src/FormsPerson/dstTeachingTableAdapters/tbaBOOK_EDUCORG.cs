/*
 * Loads ID and TITLE from BOOK_EDUCORG, sorted by TITLE, into dstTeaching's BOOK_EDUCORG table and
 * returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstTeachingTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_EDUCORG
    /// </summary>
    public class tbaBOOK_EDUCORG : FbTableAdapter
    {
        public tbaBOOK_EDUCORG()
            : base("SELECT ID, TITLE FROM BOOK_EDUCORG ORDER BY TITLE")
        {
        }

        public int Fill(dstTeaching.BOOK_EDUCORGDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
