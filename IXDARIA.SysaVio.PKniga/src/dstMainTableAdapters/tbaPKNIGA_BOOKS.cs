/*
 * Loads every book id from PKNIGA_BOOKS, sorted by id, into dstMain.PKNIGA_BOOKS; Fill returns
 * whatever FillTable returns.
 */
namespace IXDARIA.SysaVio.PKniga.dstMainTableAdapters
{
    /// <summary>
    /// Читает список книг похозяйственного учёта
    /// </summary>
    public class tbaPKNIGA_BOOKS : FbTableAdapter
    {
        public tbaPKNIGA_BOOKS()
            : base("SELECT ID FROM PKNIGA_BOOKS ORDER BY ID")
        {
        }

        public int Fill(dstMain.PKNIGA_BOOKSDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
