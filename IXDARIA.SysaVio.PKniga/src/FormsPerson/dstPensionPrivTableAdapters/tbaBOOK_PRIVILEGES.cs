/*
 * Loads ID and TITLE from BOOK_PRIVILEGES, sorted by TITLE, into dstPensionPriv's BOOK_PRIVILEGES
 * table and returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstPensionPrivTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_PRIVILEGES
    /// </summary>
    public class tbaBOOK_PRIVILEGES : FbTableAdapter
    {
        public tbaBOOK_PRIVILEGES()
            : base("SELECT ID, TITLE FROM BOOK_PRIVILEGES ORDER BY TITLE")
        {
        }

        public int Fill(dstPensionPriv.BOOK_PRIVILEGESDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
