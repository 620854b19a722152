/*
 * Loads ID and TITLE from BOOK_SERVICES, sorted by TITLE, into dstService's BOOK_SERVICES table
 * and returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstServiceTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_SERVICES
    /// </summary>
    public class tbaBOOK_SERVICES : FbTableAdapter
    {
        public tbaBOOK_SERVICES()
            : base("SELECT ID, TITLE FROM BOOK_SERVICES ORDER BY TITLE")
        {
        }

        public int Fill(dstService.BOOK_SERVICESDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
