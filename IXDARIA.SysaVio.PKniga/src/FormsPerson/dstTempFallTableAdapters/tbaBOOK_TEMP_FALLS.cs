/*
 * Lists the BOOK_TEMP_FALLS lookup as ID and TITLE, sorted by title. The base gets only the query,
 * with no table name, key or column list.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstTempFallTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_TEMP_FALLS
    /// </summary>
    public class tbaBOOK_TEMP_FALLS : FbTableAdapter
    {
        public tbaBOOK_TEMP_FALLS()
            : base("SELECT ID, TITLE FROM BOOK_TEMP_FALLS ORDER BY TITLE")
        {
        }

        public int Fill(dstTempFall.BOOK_TEMP_FALLSDataTable dataTable)
        {
            // Returns whatever FillTable returns for this table.
            return FillTable(dataTable);
        }
    }
}
