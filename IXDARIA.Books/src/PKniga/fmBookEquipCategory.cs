using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.Books.PKniga
{
    /// <summary>
    /// Read-only view: the caller rolls back whatever this dialog would write.
    /// </summary>
    public class fmBookEquipCategory : fmBookGrid
    {
        public fmBookEquipCategory(FbConnection conn, FbTransaction tr)
            : base(conn, tr, "Справочник \"Категории благоустройства жилья\"", "select id, title, equip from book_housing_category order by id", null, null, true)
        {
            AddColumn("TITLE", "Категория", 0);
            AddColumn("EQUIP", "Оборудование", 200);
        }
    }
}
