/*
 * Select-only adapter over the whole BOOK_ANIMALS list in ID order; it has no parameters and no
 * insert, update or delete commands.
 */
namespace IXDARIA.SysaVio.PKniga.FormsCattle.dstCattleTableAdapters
{
    /// <summary>
    /// Читает справочник BOOK_ANIMALS
    /// </summary>
    public class tbaBOOK_ANIMALS : FbTableAdapter
    {
        public tbaBOOK_ANIMALS()
            : base("SELECT ID, TITLE FROM BOOK_ANIMALS ORDER BY ID")
        {
        }

        public int Fill(dstCattle.BOOK_ANIMALSDataTable dataTable)
        {
            // Clears the table first by default and returns the number of rows read.
            return FillTable(dataTable);
        }
    }
}
