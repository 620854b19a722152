namespace IXDARIA.SysaVio.PKniga.dstBOOKSTableAdapters
{
    /// <summary>
    /// Читает специальности с кодом в названии
    /// </summary>
    public class tbaVW_BOOK_SPECIALITY_LIST : FbTableAdapter
    {
        public tbaVW_BOOK_SPECIALITY_LIST()
            : base("SELECT ID, COALESCE(CODE || ' ', '') || TITLE AS TITLE, PARENT_ID FROM BOOK_SPECIALITY ORDER BY " +
                   "CODE, TITLE")
        {
        }

        public int Fill(dstBOOKS.VW_BOOK_SPECIALITY_LISTDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
