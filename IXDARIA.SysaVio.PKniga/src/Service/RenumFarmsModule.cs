/*
 * Opens a database connection and transaction, hands them to the farm renumbering form with the
 * module's AID, OKATO and TITLE parameters, and commits the form's changes only when its Run
 * returns true, otherwise rolling them back.
 */
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.PKniga.Service
{
	/// <summary>
	/// Спредварить ФХ
	/// </summary>
	[Module("PKniga.Service.RenumFarms")]
	public class RenumFarmsModule : Module
	{
		public RenumFarmsModule()
		{
			_Name = "PKniga.Service.RenumFarms";
		}

		public override void InitModule(params object[] Parameters)
		{

		}

		public override void Run(params object[] Parameters)
		{
			FbDatabase database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
			database.Open();
			database.BeginTransaction();

			fmRenumFarms frm = new fmRenumFarms();

			frm.Database = database;
			frm.Parameters["AID"] = base.Parameters["AID"];
			frm.Parameters["OKATO"] = base.Parameters["OKATO"];
			frm.Parameters["TITLE"] = base.Parameters["TITLE"];

			// A false result discards everything the form wrote through this transaction.
			if(frm.Run())
				database.Commit();
			else
				database.Rollback();

			database.Close();
			database.Dispose();
		}

	}

}
