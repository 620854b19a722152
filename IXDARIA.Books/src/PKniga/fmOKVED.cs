using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Read-only view: the caller rolls back whatever this dialog would write.
    /// </summary>
    public class fmOKVED : fmBookGrid
    {
        public fmOKVED(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"ОКВЭД\"", "select o.code, o.title, p.title as partition_title from book_okved o left join book_okved_partition p on (p.code = o.partition) order by o.code", null, null, true)
        {
            AddColumn("CODE", "Код", 80);
            AddColumn("TITLE", "Наименование", 0);
            AddColumn("PARTITION_TITLE", "Раздел", 200);
        }
    }
}
