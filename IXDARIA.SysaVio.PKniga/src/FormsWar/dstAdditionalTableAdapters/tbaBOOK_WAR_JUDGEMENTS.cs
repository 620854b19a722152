/*
 * Lists the BOOK_WAR_JUDGEMENTS lookup as ID and TITLE, sorted by title. The base gets only the
 * query, with no table name, key or column list.
 */
namespace IXDARIA.SysaVio.PKniga.FormsWar.dstAdditionalTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_WAR_JUDGEMENTS
    /// </summary>
    public class tbaBOOK_WAR_JUDGEMENTS : FbTableAdapter
    {
        public tbaBOOK_WAR_JUDGEMENTS()
            : base("SELECT ID, TITLE FROM BOOK_WAR_JUDGEMENTS ORDER BY TITLE")
        {
        }

        public int Fill(dstAdditional.BOOK_WAR_JUDGEMENTSDataTable dataTable)
        {
            // Returns whatever FillTable returns for the table passed in.
            return FillTable(dataTable);
        }
    }
}
