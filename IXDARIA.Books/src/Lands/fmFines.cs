using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.Lands
{
    public class fmFines : fmBookGrid
    {
        public fmFines(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Пеня\"", "select id, \"YEAR\", \"VALUE\" from book_fines order by \"YEAR\"", "ID", "GEN_BOOK_FINES_ID", false)
        {
            AddColumn("YEAR", "Год", 100);
            AddColumn("VALUE", "Значение", 0);
        }
    }
}
