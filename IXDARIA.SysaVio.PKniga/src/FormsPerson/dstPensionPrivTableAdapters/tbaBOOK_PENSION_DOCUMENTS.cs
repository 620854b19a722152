/*
 * Loads ID and TITLE from BOOK_PENSION_DOCUMENTS, sorted by TITLE, into dstPensionPriv's
 * BOOK_PENSION_DOCUMENTS table and returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstPensionPrivTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_PENSION_DOCUMENTS
    /// </summary>
    public class tbaBOOK_PENSION_DOCUMENTS : FbTableAdapter
    {
        public tbaBOOK_PENSION_DOCUMENTS()
            : base("SELECT ID, TITLE FROM BOOK_PENSION_DOCUMENTS ORDER BY TITLE")
        {
        }

        public int Fill(dstPensionPriv.BOOK_PENSION_DOCUMENTSDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
