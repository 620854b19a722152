/*
 * Fills dstGeneral's BOOK_WAR_VALIDITY table from the BOOK_WAR_VALIDITY database table, sorted by
 * TITLE, by handing the query given to the base constructor to FillTable.
 */
namespace IXDARIA.SysaVio.PKniga.FormsWar.dstGeneralTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_WAR_VALIDITY
    /// </summary>
    public class tbaBOOK_WAR_VALIDITY : FbTableAdapter
    {
        public tbaBOOK_WAR_VALIDITY()
            : base("SELECT ID, TITLE FROM BOOK_WAR_VALIDITY ORDER BY TITLE")
        {
        }

        public int Fill(dstGeneral.BOOK_WAR_VALIDITYDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
