using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Read-only view: the caller rolls back whatever this dialog would write.
    /// </summary>
    public class fmAppointment : fmBookGrid
    {
        public fmAppointment(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Профессии и должности\"", "select id, code, title, code_etks from book_appointment order by title", null, null, true)
        {
            AddColumn("CODE", "Код", 80);
            AddColumn("TITLE", "Наименование", 0);
            AddColumn("CODE_ETKS", "Код ЕТКС", 80);
        }
    }
}
