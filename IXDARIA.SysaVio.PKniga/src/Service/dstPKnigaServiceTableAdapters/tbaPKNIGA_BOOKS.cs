/*
 * Loads every book id from PKNIGA_BOOKS, sorted by id, into dstPKnigaService.PKNIGA_BOOKS; Fill
 * returns whatever FillTable returns.
 */
namespace IXDARIA.SysaVio.PKniga.Service.dstPKnigaServiceTableAdapters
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

        public int Fill(dstPKnigaService.PKNIGA_BOOKSDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
