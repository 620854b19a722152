using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.Lands
{
    public class fmBookKBK : fmBookGrid
    {
        public fmBookKBK(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Коды бюджетной классификации\"", "select id, code, title from book_kbk order by code", "ID", "GEN_BOOK_KBK_ID", false)
        {
            AddColumn("CODE", "Код", 170);
            AddColumn("TITLE", "Наименование", 0);
        }
    }
}
