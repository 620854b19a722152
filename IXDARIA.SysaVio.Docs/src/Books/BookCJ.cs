/*
 * Opens a Firebird database from the configured connection string and runs the category and
 * journal editor inside one transaction. The transaction is committed only when the form's Run
 * returns true and is rolled back otherwise, then the connection is closed and both objects are
 * disposed.
 */
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Docs.Books
{
  #region CatJournal
  
  [Module("IXDARIA.SysaVio.Docs.Books.CatJournal")]
  public class BookCJ : Module
  {
    public BookCJ() : base()
    {
      _Name = "IXDARIA.SysaVio.Docs.Books.CatJournal";
    }

    public override void InitModule(params object[] Parameters)
    {
      //Ничего не делаем
    }

    public override void Run(params object[] Parameters)
    {
      Database = new Core.Database.FbDatabase(AppData.Settings.Database.GetConnectionString());
      Database.Open();
      Database.BeginTransaction();
      BookCatJournal frm = new BookCatJournal();
      frm.Database = Database;      
      if (frm.Run()) { Database.Commit(); } else { Database.Rollback(); }
      Database.Close();
      frm.Dispose();
      Database.Dispose();
    }
  }
  #endregion
}
