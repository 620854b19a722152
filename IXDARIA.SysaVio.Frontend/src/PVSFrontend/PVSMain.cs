/*
 * Passport-desk workplace built on the shared list frontend for persons. It builds its menu and
 * toolbar from commands that SystemManager looks up by name. When the form is initialised it adds
 * a string search box, backed by the database, to the main toolbar, and it opens the household
 * card of the selected resident. The three edit command names appear in ContextCommands,
 * GetMenuCommands and GetToolCommands, so a rename has to be made in all three places and in the
 * matching Command attribute.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Search.DbStringSearch;
using IXDARIA.Data;
using IXDARIA.SysaVio.Frontend.PKnigaFrontend;

namespace IXDARIA.SysaVio.Frontend.PVSFrontend
{
    /// <summary>
    /// Рабочее место "Паспортный стол": дерево населенных пунктов и жители выбранного узла (окно рабочего места
    /// похозяйственной книги); карточки жителя и хозяйства открываются с деревом разделов "PVS", отчеты ПВС
    /// строятся на выбранный узел
    /// </summary>
    [Module("Frontends.PVS")]
    public class PVSMain : ListFrontendModule
    {
        /// <summary>
        /// The base receives the person list kind and the "PVS" key; _Name repeats the name given
        /// in the Module attribute.
        /// </summary>
        public PVSMain()
            : base(FrontendListKind.Persons, "PVS")
        {
            _Name = "Frontends.PVS";
        }

        public override string Title
        {
            get { return "Паспортный стол"; }
        }

        protected override string[] ContextCommands
        {
            get { return new[] { "ПВС.Правка.Открыть жителя", "ПК.Правка.Открыть хозяйство", "ПК.Правка.Обновить" }; }
        }

        /// <summary>
        /// Items are added in this order: file commands, the three edit commands, the owners
        /// reference, every report whose name starts with "ПВС.Отчеты." under "Отчеты", then help.
        /// </summary>
        public override List<ICommand> GetMenuCommands()
        {
            List<ICommand> list = new List<ICommand>();
            AddFileCommands(list);

            list.Add(SystemManager.Instance.GetModuleCommand("ПВС.Правка.Открыть жителя", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Открыть хозяйство", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Обновить", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Owners", this));

            AddReportCommands(list, "Отчеты", "ПВС.Отчеты.");

            AddHelpCommands(list);
            return list;
        }

        /// <summary>
        /// The toolbar carries only the three edit commands, with no file, report or help items.
        /// </summary>
        public override List<ICommand> GetToolCommands()
        {
            List<ICommand> list = new List<ICommand>();
            list.Add(SystemManager.Instance.GetModuleCommand("ПВС.Правка.Открыть жителя", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Открыть хозяйство", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Обновить", this));
            return list;
        }

        /// <summary>
        /// Окно со строковым поиском жителей в панели инструментов (схема StringSearch/PVS.xml, история PVS.history.xml)
        /// </summary>
        protected override void InitMainForm()
        {
            // Base initialisation runs first; the search control is then attached to Form and to
            // the shared main toolbar.
            base.InitMainForm();
            var search = new DbStringSearch();
            search.DataFileName = AppData.Constants.Paths.StringSearchPVSSchemeFile;
            search.HistoryFile = AppData.Constants.Paths.StringSearchPVSHistoryFile;
            search.HistoryEnabled = true;
            // The search gets its scheme and history files and connects with the module's
            // connection string before it is handed to the form.
            search.InitDatabase(Database.ConnectionString);
            Form.InitStringSearch(search);
            AppContainer.Instance.MainTool.Items.Add(new ToolStripSeparator());
            // AutoSize is off, so the host keeps its fixed width of 450 pixels.
            AppContainer.Instance.MainTool.Items.Add(new ToolStripControlHost(search) { AutoSize = false, Width = 450 });
        }

        #region Методы, вызываемые командами через InvokeMethod
        /// <summary>
        /// Карточка хозяйства выбранного жителя
        /// </summary>
        public void OpenFarm()
        {
            // Only a null farm ID counts as "no household": the user gets a warning and nothing is
            // opened.
            if (Form.CurrentFarmID == null)
            {
                MessageBox.Show("Выбранный житель не записан ни в одно хозяйство.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Form.OpenFarm(Form.CurrentFarmID, null);
        }
        #endregion
    }

    /// <summary>
    /// Registered under the same name that PVSMain requests from SystemManager; Method names
    /// "OpenCurrent" as the method this item targets.
    /// </summary>
    [Command("ПВС.Правка.Открыть жителя")]
    public class cmdOpenPerson : cmdPKnigaMethod
    {
        public override string Name => "ПВС.Правка.Открыть жителя";
        public override string Title => "Открыть жителя";
        public override string Hint => "Карточка выбранного жителя";
        public override string MenuPath => "Правка";
        public override System.Drawing.Image Icon => resComands.Редактировать;
        protected override string Method => "OpenCurrent";
    }
}
