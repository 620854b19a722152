using System.Data;
using IXDARIA.Core.Database;

namespace IXDARIA.Books.MP.IncludeBase
{
    /// <summary>
    /// Book of bases for inclusion in the register. The caller binds taIncBase to its connection
    /// and transaction and fills dataSet; OK writes the changes back.
    /// </summary>
    public class fmBaseInclude : fmBookGrid
    {
        public dstIncludeBase dataSet = new dstIncludeBase();
        public tbaMP_BOOK_INCLUDE_BASE taIncBase = new tbaMP_BOOK_INCLUDE_BASE();
        private readonly FbDatabase _db;

        public fmBaseInclude(FbDatabase db)
            : base("Справочник \"Основания включения в реестр\"", false)
        {
            _db = db;
            AddColumn("TITLE", "Основание", 0);
            bs.DataSource = dataSet.MP_BOOK_INCLUDE_BASE;
        }

        protected override DataRow AddRow()
        {
            DataRow r = dataSet.MP_BOOK_INCLUDE_BASE.Rows.Add(_db.GenID("GEN_MP_BOOK_INCLUDE_BASE_ID"));
            bs.Position = bs.Count - 1;
            return r;
        }

        protected override void SaveData()
        {
            taIncBase.Update(dataSet.MP_BOOK_INCLUDE_BASE);
        }
    }
}
