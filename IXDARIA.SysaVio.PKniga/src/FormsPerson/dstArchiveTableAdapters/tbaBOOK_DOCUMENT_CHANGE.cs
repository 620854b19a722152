/*
 * Loads ID and TITLE from BOOK_DOCUMENT_CHANGE, sorted by TITLE, into dstArchive's
 * BOOK_DOCUMENT_CHANGE table, with no parameter, and returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstArchiveTableAdapters
{
    /// <summary>
    /// Читает справочник причин замены документа
    /// </summary>
    public class tbaBOOK_DOCUMENT_CHANGE : FbTableAdapter
    {
        public tbaBOOK_DOCUMENT_CHANGE()
            : base("SELECT ID, TITLE FROM BOOK_DOCUMENT_CHANGE ORDER BY TITLE")
        {
        }

        public int Fill(dstArchive.BOOK_DOCUMENT_CHANGEDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
