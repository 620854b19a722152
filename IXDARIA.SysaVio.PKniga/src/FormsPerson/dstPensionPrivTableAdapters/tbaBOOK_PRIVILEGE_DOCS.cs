/*
 * Loads ID and TITLE from BOOK_PRIVILEGE_DOCS, sorted by TITLE, into dstPensionPriv's
 * BOOK_PRIVILEGE_DOCS table and returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstPensionPrivTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_PRIVILEGE_DOCS
    /// </summary>
    public class tbaBOOK_PRIVILEGE_DOCS : FbTableAdapter
    {
        public tbaBOOK_PRIVILEGE_DOCS()
            : base("SELECT ID, TITLE FROM BOOK_PRIVILEGE_DOCS ORDER BY TITLE")
        {
        }

        public int Fill(dstPensionPriv.BOOK_PRIVILEGE_DOCSDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
