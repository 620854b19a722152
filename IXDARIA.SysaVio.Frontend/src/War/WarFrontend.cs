/*
 * Military-registration module with its own database connection and main window. InitModule opens
 * the Firebird database from settings, creates the window through MainForm, adds the menu commands
 * to the application menu, inserts the "Ведомости" and "Справки" report submenus and then
 * initialises the window. Edit and service items are WarMenuCommand objects bound to methods of
 * the window or of this class. Report clicks go through RunReport, which reads the selected tree
 * node and resident from the window and passes them as report parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Frontend.War
{
    /// <summary>
    /// Модуль "Воинский учет": главное окно fmWarFrontend, его меню и отчеты ВУ
    /// </summary>
    [Module("Frontends.War")]
    public class WarFrontend : Module, IMainModule
    {
        /// <summary>
        /// Created on the first read of MainForm; GetMenuCommands, ShowDataErrors and RunReport use
        /// the field directly, so MainForm must have been read before they run.
        /// </summary>
        private fmWarFrontend _MainForm;

        public WarFrontend()
        {
            _Name = "Frontends.War";
        }

        public string Title => "Воинский учет";

        public bool VisibleModule
        {
            get { return true; }
        }

        /// <summary>
        /// Открывает базу модуля, строит меню в окне программы (Init_War не вызывает LoadModuleMenus)
        /// и подготавливает главное окно; Init читает Module.Database и пункты меню [2] и [3]
        /// </summary>
        public override void InitModule(params object[] Parameters)
        {
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();
            // This first read of MainForm creates the window; it must come before GetMenuCommands,
            // whose items bind delegates to _MainForm methods and would fail on a null field.
            MainForm.Module = this;

            ToolStripItemCollection menu = AppContainer.Instance.MainMenu.Items;
            foreach (ICommand cmd in GetMenuCommands())
                AppContainer.Instance.AddMenuItem(cmd);
            // Ведомости по выбранному в дереве адресу и справки на выбранного жителя - меню [2] и [3]
            menu.Insert(2, ReportManager.Instance.CreateMenuItems("Ведомости", "ВУ.Ведомости.", resComands.Отчет, ExecuteStatement));
            menu.Insert(3, ReportManager.Instance.CreateMenuItems("Справки", "ВУ.Справки.", resComands.Извещение, ExecuteNotice));

            // Init runs last, after the database, the module link and the menus are in place.
            _MainForm.Init();
        }

        public override void Run(params object[] Parameters)
        {
        }

        public ModuleForm MainForm
        {
            get
            {
                if (_MainForm == null)
                {
                    _MainForm = new fmWarFrontend();
                    _MainForm.Text = "Регистр МО | Воинский учет " + AppVersion.ProgramDisplayVersion;
                }
                return _MainForm;
            }
            // Assigning a form that is not an fmWarFrontend throws InvalidCastException.
            set { _MainForm = (fmWarFrontend)value; }
        }

        public List<ICommand> GetMenuCommands()
        {
            List<ICommand> list = new List<ICommand>();
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Изменить модуль", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Смена пользователя", this));
            list.Add(SystemManager.Instance.GetSeparator("Файл"));
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Выход", this));

            // These delegates bind to the _MainForm instance that exists when the list is built.
            list.Add(new WarMenuCommand("Правка", "Создать нового жителя", "Добавить жителя на воинский учет", resComands.Создать, _MainForm.CreateNewPerson, this));
            list.Add(new WarMenuCommand("Правка", "Редактировать", "Открыть карточку выбранного жителя", resComands.Редактировать, _MainForm.EditDataRow, this));
            list.Add(SystemManager.Instance.GetSeparator("Правка"));
            list.Add(new WarMenuCommand("Правка", "Обновить", "Перечитать список жителей", resComands.Обновить, _MainForm.LoadData, this));

            list.Add(new WarMenuCommand("Сервис", "Поиск ошибок в данных", "Жители без регистрации", null, ShowDataErrors, this));
            list.Add(SystemManager.Instance.GetSeparator("Сервис"));
            list.Add(new WarMenuCommand("Сервис", "Настройки...", "Настройки воинского учета", resComands.Настройки, ShowSettings, this));

            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Справка по программе RTF", this));
            list.Add(SystemManager.Instance.GetSeparator("Справка"));
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.О программе", this));
            return list;
        }

        public List<ICommand> GetToolCommands()
        {
            return new List<ICommand>();
        }

        /// <summary>
        /// Поиск ошибок воинского учета (компоненты из дерева IXDARIA.PKniga.Service.DataErrorViewer.WAR)
        /// </summary>
        private void ShowDataErrors()
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Service.DataErrorViewer");
            module.Parameters["TreePostfix"] = "WAR";
            // Parameters are set before Run; AddressItemID is null when no tree node is selected.
            module.Parameters["AddressItemID"] = _MainForm.tvSettle.CurrentAddressItem?.ID;
            module.Run();
        }

        /// <summary>
        /// Администратор со страницами воинского учета (дерево IXDARIA.Admin.WAR)
        /// </summary>
        private void ShowSettings()
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.Admin");
            module.Parameters["TreePostfix"] = "WAR";
            module.Run("DIALOG");
        }

        private void ExecuteStatement(object sender, EventArgs e)
        {
            // The clicked item's Name becomes the report name for CreateReport; statements do not
            // require a resident.
            RunReport((sender as ToolStripItem).Name, false);
        }

        private void ExecuteNotice(object sender, EventArgs e)
        {
            // Same path as statements, but the report demands a selected resident.
            RunReport((sender as ToolStripItem).Name, true);
        }

        /// <summary>
        /// Отчет получает ОКАТО и название выбранного узла дерева, выбранного жителя и его хозяйство
        /// </summary>
        private void RunReport(string name, bool needPerson)
        {
            // The address is used without a null check, so a tree node must be selected before a
            // report runs.
            AddressItem address = _MainForm.tvSettle.CurrentAddressItem;
            object personId = _MainForm.CurrentPersonID;
            // The using block disposes the report after Run and also on the early return.
            using (IReport rep = ReportManager.Instance.CreateReport(name, address.Name))
            {
                // Only a notice with no resident stops here, and only if the report does not set
                // NoPersonsPerform; a statement without a resident runs with the address
                // parameters only.
                if (needPerson && personId == null && !rep.NoPersonsPerform)
                {
                    MessageBox.Show(rep.ErrorNoPersons(), "Формирование справки", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                rep.Parameters["Okato"] = address.OKATO;
                rep.Parameters["AddressTitle"] = address.Name;
                rep.Parameters["AddressItemID"] = address.ID;
                if (personId != null)
                {
                    rep.Parameters["PersonID"] = personId;
                    // The household is read from the resident's row; a DBNull result becomes null,
                    // so FarmID is null for a resident who is in no household.
                    object farmId = Database.ExecuteSQLScalar("select farm_id from persons where id = {0}", personId);
                    rep.Parameters["FarmID"] = farmId == DBNull.Value ? null : farmId;
                }
                rep.Run();
            }
        }
    }

    /// <summary>
    /// Пункт title меню menuPath, вызывающий метод модуля
    /// </summary>
    internal class WarMenuCommand : IModuleCommand
    {
        /// <summary>
        /// Called by both Execute overloads without a null check.
        /// </summary>
        private readonly EmptyEventHandler _Method;

        public WarMenuCommand(string menuPath, string title, string hint, Image icon, EmptyEventHandler method, IModule module)
        {
            MenuPath = menuPath;
            Title = title;
            Hint = hint;
            Icon = icon;
            _Method = method;
            WorkModule = module;
        }

        public IModule WorkModule { get; set; }
        /// <summary>
        /// Joins path and title, for example "Правка" and "Обновить" give "Правка.Обновить".
        /// </summary>
        public string Name => MenuPath + "." + Title;
        public string Title { get; }
        public string Hint { get; }
        public Image Icon { get; }
        public string MenuPath { get; }

        public void Execute()
        {
            _Method();
        }

        /// <summary>
        /// Event-handler form of Execute, used for menu clicks.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
    }
}
