/*
 * Opens the legal-entity edit card, fmJurEdit, in one of two ways, chosen by the type of the
 * second parameter. Either it works inside a database the caller already holds, or it opens,
 * commits and closes a connection of its own.
 */
using IXDARIA.Core;
using IXDARIA.Core.Kernel;	
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Data;


namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
	[ModuleAttribute("IXDARIA.PKniga.PhisJurBook.EditJur")]
	public class JurEditModule : IXDARIA.Core.Kernel.Module
	{
		public JurEditModule()
		{
			this._Name = "IXDARIA.PKniga.PhisJurBook.EditJur";
		}

		public override void InitModule(params object[] Parameters)
		{

		}

		/// <summary>
		/// Run(id, FbDatabase) - правка в транзакции вызывающего, ее завершает вызывающий;
		/// Run(id, EditFlag) - в своем соединении
		/// </summary>
		public override void Run(params object[] Parameters)
		{
			// A caller's FbDatabase means editing in the caller's transaction: the card always
			// opens in Edit mode, nothing is committed here, and the caller keeps the connection.
			if (Parameters[1] is FbDatabase)
			{
				using (fmJurEdit card = new fmJurEdit((FbDatabase)Parameters[1]))
					card.Run(new object[] { Parameters[0], EditFlag.Edit });
				return;
			}

			this.Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());

			this.Database.Open();

			fmJurEdit fm = new fmJurEdit(this.Database);

            // Commit happens only when the card's Run returns true; otherwise the form is disposed
            // and the connection is closed without committing.
            if (fm.Run(new object[] {Parameters[0], (EditFlag)Parameters[1]}))
            { 
                this.Database.Commit();
            }

			fm.Dispose();

			this.Database.Close();
		}
	}
}
