/*
 * Fills dstGeneral's VW_BOOK_WAR_VKRS table from the BOOK_WAR_VKR database table, sorted by TITLE;
 * the selected ID and TITLE match the target table's two columns.
 */
namespace IXDARIA.SysaVio.PKniga.FormsWar.dstGeneralTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_WAR_VKR
    /// </summary>
    public class tbaVW_BOOK_WAR_VKRS : FbTableAdapter
    {
        public tbaVW_BOOK_WAR_VKRS()
            : base("SELECT ID, TITLE FROM BOOK_WAR_VKR ORDER BY TITLE")
        {
        }

        public int Fill(dstGeneral.VW_BOOK_WAR_VKRSDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
