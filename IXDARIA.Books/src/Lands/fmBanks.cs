using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.Lands
{
    public class fmBanks : fmBookGrid
    {
        public fmBanks(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Банки\"", "select id, title, bik, korcheck, account_number from book_banks order by title", "ID", "GEN_BOOK_BANKS_ID", false)
        {
            AddColumn("TITLE", "Наименование", 0);
            AddColumn("BIK", "БИК", 90);
            AddColumn("KORCHECK", "Корр. счет", 150);
            AddColumn("ACCOUNT_NUMBER", "Расчетный счет", 150);
        }
    }
}
