/*
 * Opens a database connection with a transaction, shows the document operations list form on it
 * and writes the chosen operation and document back into the module's Parameters. The transaction
 * is committed only when the form's Run returns true and rolled back otherwise.
 */
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Operations
{
	[Module("IXDARIA.MP.Operations.DocOpsList")]
	public class DocOpsModule : Module
	{
		public DocOpsModule()
		{
			this._Name = "IXDARIA.MP.Operations.DocOpsList";
		}

		public override void InitModule(params object[] Parameters)
		{
		}

		public override void Run(params object[] Parameters)
		{
			Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
			Database.Open();
			Database.BeginTransaction();

			fmDocOpList form = new fmDocOpList();
			form.Database = Database;

			// Any non-null value under this key ticks the base-documents checkbox before the form
			// opens.
			if (base.Parameters["SelectBase"] != null)
			{
				form.chbBaseDocs.Checked = true;
			}
			if (base.Parameters["Dialog"] != null)
			{
				form.btCancel.Show();
			}
			if (form.Run())
			{
				// The caller reads these results from the same Parameters after Run returns.
				base.Parameters["OperationID"] = form.OperationID;
				base.Parameters["DocID"] = form.DocID;
				Database.Commit();
			}
			else
				Database.Rollback();
			Database.Close();
			Database.Dispose();
		}
	}	
}
