/*
 * Fills the speciality list with ID, TITLE and PARENT_ID from BOOK_SPECIALITY. Sorting by TITLE
 * alone means parent and child entries are mixed alphabetically.
 */
namespace IXDARIA.SysaVio.PKniga.dstBOOKSTableAdapters
{
    /// <summary>
    /// Читает справочник специальностей
    /// </summary>
    public class tbaVW_BOOK_SPECIALITY_LIST : FbTableAdapter
    {
        public tbaVW_BOOK_SPECIALITY_LIST()
            : base("SELECT ID, TITLE, PARENT_ID FROM BOOK_SPECIALITY ORDER BY TITLE")
        {
        }

        public int Fill(dstBOOKS.VW_BOOK_SPECIALITY_LISTDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
