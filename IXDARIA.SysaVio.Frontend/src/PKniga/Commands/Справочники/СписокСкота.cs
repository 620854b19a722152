/*
 * Menu command under Справочники that opens the cattle list dialog in default mode; the
 * event-handler Execute forwards to the parameterless one, which does the work.
 */
namespace IXDARIA.SysaVio.Frontend.PKniga.Commands.Справочники
{
	using System;
	using IXDARIA.Core.Kernel;
	using IXDARIA.Data;
	using IXDARIA.SysaVio.PKniga.Cattle;

	[Command("Справочники.Список скота")]
	public class СписокСкота : IModuleCommand
	{
		public virtual string Name
		{
			get { return "Справочники.Список скота"; }
		}

		public string Title
		{
			get { return "Список скота"; }
		}

		public string Hint
		{
			get { return ""; }
		}

		public string MenuPath
		{
			get { return "Справочники"; }
		}

		public virtual void Execute()
		{
			// The connection string is fetched on every run, and ShowDialog blocks until the form
			// closes.
			new CattleListForm(AppData.Settings.Database.GetConnectionString(), "Список скота", CattleListForm.CattleListMode.Default).ShowDialog();
		}

		public void Execute(object sender, EventArgs e)
		{
			this.Execute();
		}

		public System.Drawing.Image Icon
		{
			get { return resComands.Справочник; }
		}

		public IModule WorkModule { get; set; }
	}
}
