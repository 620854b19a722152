/*
 * Builds the "Земли поселений" workplace on ListFrontendModule, whose fmPKnigaFrontend window
 * lists land plots for the selected tree node. InitModule in FrontendModule opens the database,
 * puts GetMenuCommands and GetToolCommands into the program menu and toolbar, and then
 * InitMainForm adds ContextCommands to the list's context menu. The two command classes below are
 * found by their attribute names and call back into the module by method name.
 */
using System.Collections.Generic;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.Frontend.PKnigaFrontend;

namespace IXDARIA.SysaVio.Frontend.LandsFrontend
{
    /// <summary>
    /// Рабочее место "Земли поселений": дерево населенных пунктов и земельные участки выбранного узла
    /// (окно рабочего места похозяйственной книги), карточки участков, справочники земель и ведомости
    /// </summary>
    [Module("Frontends.Lands")]
    public class LandsMain : ListFrontendModule
    {
        // карточки участков открываются с панелями похозяйственной книги, как из списка участков зоны (fmLandsList)
        public LandsMain()
            : base(FrontendListKind.Lands, "PKniga")
        {
            // Matches the Module attribute name; the list kind Lands and the tree postfix PKniga
            // go to fmPKnigaFrontend when MainForm is first created.
            _Name = "Frontends.Lands";
        }

        public override string Title
        {
            get { return "Земли поселений"; }
        }

        protected override string[] ContextCommands
        {
            // InitMainForm resolves each name through SystemManager.GetModuleCommand and adds it
            // to the list's context menu in this order; the same names reappear in the menu and
            // toolbar.
            get { return new[] { "Земли.Правка.Открыть участок", "Земли.Правка.Новый участок", "ПК.Правка.Обновить" }; }
        }

        public override List<ICommand> GetMenuCommands()
        {
            List<ICommand> list = new List<ICommand>();
            // InitModule adds items in list order, so File items come first and Help items last;
            // separators are placed by group name, as with Правка and Справочники.
            AddFileCommands(list);

            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Правка.Новый участок", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Правка.Открыть участок", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Обновить", this));
            list.Add(SystemManager.Instance.GetSeparator("Правка"));
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Правка.Поиск по критериям", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Owners", this));
            list.Add(SystemManager.Instance.GetSeparator("Справочники"));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.CadastreCostAndZones", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.LandsPermittedUse", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.LandsCategories", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Receivers", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Banks", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.KBK", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.BookFines", this));

            // Adds one ReportCommand per report whose name starts with Земли.Ведомости.; running
            // it calls RunReport, which refuses to build a report until a tree node with an OKATO
            // code is selected.
            AddReportCommands(list, "Отчеты/Ведомости", "Земли.Ведомости.");

            AddHelpCommands(list);
            return list;
        }

        public override List<ICommand> GetToolCommands()
        {
            // Replaces the empty default toolbar; InitModule shows these items with image and
            // text.
            List<ICommand> list = new List<ICommand>();
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Правка.Новый участок", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Правка.Открыть участок", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Обновить", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Правка.Поиск по критериям", this));
            return list;
        }

        #region Методы, вызываемые командами через InvokeMethod
        /// <summary>
        /// Новый земельный участок по адресу выбранного узла
        /// </summary>
        public void NewLand()
        {
            // Null means there is no existing plot to open; per the summary, a new plot is created
            // at the selected node's address.
            Form.OpenLand(null);
        }
        #endregion
    }

    #region Команды рабочего места
    /// <summary>
    /// The attribute string, Name and the strings in ContextCommands and the menu lists must stay
    /// identical, because commands are looked up by that name.
    /// </summary>
    [Command("Земли.Правка.Открыть участок")]
    public class cmdOpenLand : cmdPKnigaMethod
    {
        public override string Name => "Земли.Правка.Открыть участок";
        public override string Title => "Открыть участок";
        public override string Hint => "Карточка выбранного земельного участка";
        public override string MenuPath => "Правка";
        public override System.Drawing.Image Icon => resComands.Редактировать;
        /// <summary>
        /// Names the public module method this command runs; OpenCurrent is inherited from
        /// ListFrontendModule and opens the card of the selected list row.
        /// </summary>
        protected override string Method => "OpenCurrent";
    }

    [Command("Земли.Правка.Новый участок")]
    public class cmdNewLand : cmdPKnigaMethod
    {
        public override string Name => "Земли.Правка.Новый участок";
        public override string Title => "Новый участок";
        public override string Hint => "Создать земельный участок по адресу выбранного населенного пункта или улицы";
        public override string MenuPath => "Правка";
        public override System.Drawing.Image Icon => resComands.Создать;
        /// <summary>
        /// Names the NewLand method of LandsMain, so renaming either side breaks this command.
        /// </summary>
        protected override string Method => "NewLand";
    }
    #endregion
}
