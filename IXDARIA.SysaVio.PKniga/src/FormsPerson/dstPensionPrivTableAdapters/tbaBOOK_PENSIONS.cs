/*
 * Loads ID and TITLE from BOOK_PENSIONS, sorted by TITLE, into dstPensionPriv's BOOK_PENSIONS
 * table and returns FillTable's result.
 */
namespace IXDARIA.SysaVio.PKniga.FormsPerson.dstPensionPrivTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_PENSIONS
    /// </summary>
    public class tbaBOOK_PENSIONS : FbTableAdapter
    {
        public tbaBOOK_PENSIONS()
            : base("SELECT ID, TITLE FROM BOOK_PENSIONS ORDER BY TITLE")
        {
        }

        public int Fill(dstPensionPriv.BOOK_PENSIONSDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
