using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.PKniga
{
    public class fmOfficialSpec : fmBookGrid
    {
        public fmOfficialSpec(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Должности\"", "select id, title from book_oficial_speciality order by title", "ID", "GEN_BOOK_OFICIAL_SPECIALITY_ID", false)
        {
            AddColumn("TITLE", "Должность", 0);
        }
    }
}
