/*
 * Opens the module's own database connection and runs the templates dialog inside one transaction.
 * The transaction is committed when the dialog returns true and rolled back otherwise. The
 * connection is then closed, and the form and database are disposed.
 */
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Docs.Books
{
  #region Templates

  [Module("IXDARIA.SysaVio.Docs.Books.Templates")]
  public class BookTemplates : Module
  {
    public BookTemplates() : base()
    {
      _Name = "IXDARIA.SysaVio.Docs.Books.Templates";
    }

    /// <summary>
    /// Открывает соединение справочника с базой
    /// </summary>
    public override void InitModule(params object[] Parameters)
    {
      Database = new Core.Database.FbDatabase(AppData.Settings.Database.GetConnectionString());
      Database.Open();
    }

    public override void Run(params object[] Parameters)
    {
      InitModule();
      Database.BeginTransaction();
      BookDocsTemplates frm = new BookDocsTemplates();
      frm.Database = Database;
      // Все изменения справочника фиксируются или откатываются вместе
      if (frm.Run()) { Database.Commit(); } else { Database.Rollback(); }
      Database.Close();
      frm.Dispose();
      Database.Dispose();
    }
  }
  #endregion
}
