using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Frontend
{
    /// <summary>
    /// Главный модуль рабочего места (Похозяйственная книга, Земли поселений, Паспортный стол, Муниципальная статистика).
    /// ProgramConsole.Init_* не вызывает LoadModuleMenus и LoadModuleTools, поэтому меню и панель
    /// инструментов модуль строит сам в InitModule; отчеты рабочего места строятся на узел дерева
    /// поселений, выбранный в его окне.
    /// </summary>
    public abstract class FrontendModule : Module, IMainModule
    {
        private ModuleForm _MainForm;

        public abstract string Title { get; }

        public bool VisibleModule
        {
            get { return true; }
        }

        /// <summary>
        /// Создает главное окно модуля
        /// </summary>
        protected abstract ModuleForm CreateMainForm();

        /// <summary>
        /// Элемент адресного дерева, выбранный в окне модуля (null - ничего не выбрано)
        /// </summary>
        protected abstract AddressItem CurrentAddressItem { get; }

        /// <summary>
        /// Подготовка окна после открытия базы данных и построения меню
        /// </summary>
        protected abstract void InitMainForm();

        /// <summary>
        /// Заголовок окна программы с рабочим местом
        /// </summary>
        protected virtual string WindowTitle
        {
            get { return "Регистр МО | " + Title + " " + AppVersion.ProgramDisplayVersion; }
        }

        public ModuleForm MainForm
        {
            get
            {
                if (_MainForm == null)
                {
                    _MainForm = CreateMainForm();
                    _MainForm.Text = WindowTitle;
                }
                return _MainForm;
            }
            set { _MainForm = value; }
        }

        public override void InitModule(params object[] Parameters)
        {
            Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();

            MainForm.Module = this;
            foreach (ICommand cmd in GetMenuCommands())
                AppContainer.Instance.AddMenuItem(cmd);
            foreach (ICommand cmd in GetToolCommands())
                AppContainer.Instance.AddToolbarItem(cmd, ToolStripItemDisplayStyle.ImageAndText);
            InitMainForm();
        }

        public override void Run(params object[] Parameters)
        {
        }

        public abstract List<ICommand> GetMenuCommands();

        public virtual List<ICommand> GetToolCommands()
        {
            return new List<ICommand>();
        }

        /// <summary>
        /// Пункты меню "Файл" рабочего места
        /// </summary>
        protected void AddFileCommands(List<ICommand> list)
        {
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Изменить модуль", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Смена пользователя", this));
            list.Add(SystemManager.Instance.GetSeparator("Файл"));
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Выход", this));
        }

        /// <summary>
        /// Пункты меню "Справка" рабочего места
        /// </summary>
        protected void AddHelpCommands(List<ICommand> list)
        {
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Справка по программе RTF", this));
            list.Add(SystemManager.Instance.GetSeparator("Справка"));
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Удаленный помощник", this));
            list.Add(SystemManager.Instance.GetSeparator("Справка"));
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.О программе", this));
        }

        /// <summary>
        /// Команды всех отчетов, имена которых начинаются с prefix, в меню menuPath (по заголовкам)
        /// </summary>
        protected void AddReportCommands(List<ICommand> list, string menuPath, string prefix)
        {
            foreach (ToolStripItem item in ((ToolStripMenuItem)ReportManager.Instance.CreateMenuItems(menuPath, prefix, null, null)).DropDownItems)
                list.Add(new ReportCommand(this, item.Name, item.Text, menuPath));
        }

        /// <summary>
        /// Пункт меню отчета рабочего места: отчет формируется на выбранный в окне элемент дерева
        /// </summary>
        private class ReportCommand : ICommand
        {
            private readonly FrontendModule _module;

            public ReportCommand(FrontendModule module, string name, string title, string menuPath)
            {
                _module = module;
                Name = name;
                Title = title;
                MenuPath = menuPath;
            }

            public string Name { get; private set; }
            public string Title { get; private set; }
            public string MenuPath { get; private set; }
            public string Hint { get { return Title; } }
            public Image Icon { get { return resComands.Отчет; } }

            public void Execute()
            {
                _module.RunReport(Name);
            }

            public void Execute(object sender, EventArgs e)
            {
                Execute();
            }
        }

        /// <summary>
        /// Формирует отчет на выбранный в дереве элемент: ОКАТО, ИД, наименование и признак улицы
        /// </summary>
        public virtual void RunReport(string reportName)
        {
            AddressItem ai = CurrentAddressItem;
            if (ai == null || string.IsNullOrEmpty(ai.OKATO))
            {
                MessageBox.Show("Выберите в дереве поселение, на которое формируется отчет.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (IReport report = CreateReport(reportName, ai, ai.OKATO, ai.ID, ai.FullName))
                report.Run();
        }

        /// <summary>
        /// Отчет на территорию: параметры Okato, AddressItemID, AddressTitle (и заголовок отчета), IsStreet и
        /// AddressItem (элемент дерева, может быть null)
        /// </summary>
        protected IReport CreateReport(string reportName, AddressItem ai, string okato, object addressItemId, string title)
        {
            IReport report = ReportManager.Instance.CreateReport(reportName, title);
            report.Parameters["Okato"] = okato;
            report.Parameters["AddressItemID"] = addressItemId;
            report.Parameters["AddressTitle"] = title;
            report.Parameters["IsStreet"] = ai != null && ai.IsStreet == 1;
            report.Parameters["AddressItem"] = ai;
            return report;
        }
    }
}
