/*
 * Builds the "Похозяйственная книга" workplace module: the menu and toolbar command lists, report
 * launching with the selected tree node as context, and the public methods that menu commands call
 * on the module. The module passes FrontendListKind.Farms and the "PKniga" tree postfix to its
 * base list module, and most work is handed to the main form (Form). Command classes below
 * subclass cmdPKnigaMethod and name a module method by a string; at run time the command calls
 * WorkModule.InvokeMethod with that name and its arguments. The cmdReference subclasses only
 * supply a command name, captions and a Reference key. The Name string of each command class has
 * to match the string in its [Command] attribute and the strings used by GetMenuCommands,
 * GetToolCommands and ContextCommands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Frontend.PKnigaFrontend
{
    /// <summary>
    /// Рабочее место "Похозяйственная книга": дерево населенных пунктов и хозяйства выбранного узла.
    /// ProgramConsole.Init_PKniga не загружает меню модуля, поэтому модуль строит меню и панель сам в InitModule.
    /// </summary>
    [Module("Frontends.PKniga")]
    public class PKnigaMain : ListFrontendModule
    {
        /// <summary>
        /// The base gets the farm list kind and the "PKniga" postfix that selects the section tree
        /// of the cards it opens; _Name repeats the [Module] attribute name.
        /// </summary>
        public PKnigaMain()
            : base(FrontendListKind.Farms, "PKniga")
        {
            _Name = "Frontends.PKniga";
        }

        public override string Title
        {
            get { return "Похозяйственная книга"; }
        }

        protected override string WindowTitle
        {
            // The window caption joins a fixed prefix, Title and the displayed program version.
            get { return "ВИР.Регистр МО | " + Title + " " + AppVersion.ProgramDisplayVersion; }
        }

        /// <summary>
        /// Контекстное меню списка хозяйств: открыть, создать, обновить
        /// </summary>
        protected override string[] ContextCommands
        {
            // Each string here must equal the Name of a command class below, because the command
            // is found by that name. The new-farm entry always creates a farm in the alphabet book
            // (book type 0).
            get { return new[] { "ПК.Правка.Открыть хозяйство", "ПК.Правка.Новое хозяйство.Алфавитная книга", "ПК.Правка.Обновить" }; }
        }

        /// <summary>
        /// BeginTransaction runs before base.InitMainForm, so the module's shared connection
        /// already has an open transaction when the base sets up the main form.
        /// </summary>
        protected override void InitMainForm()
        {
            // общее соединение модуля в транзакции: список хозяйств и справочники (справочники закрываются CommitRetaining/RollbackRetaining)
            Database.BeginTransaction();
            base.InitMainForm();
        }

        /// <summary>
        /// Commands are appended in menu order. GetSeparator takes the name of the menu it belongs
        /// to, so a separator falls after the commands listed before it in that menu.
        /// </summary>
        public override List<ICommand> GetMenuCommands()
        {
            List<ICommand> list = new List<ICommand>();
            // File-menu commands supplied by the base come first.
            AddFileCommands(list);

            // The four new-farm commands map to book types 0 to 3 through the cmdNewFarm
            // subclasses below.
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Новое хозяйство.Алфавитная книга", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Новое хозяйство.Служебные", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Новое хозяйство.Временные", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Новое хозяйство.Дачники", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Открыть хозяйство", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Обновить", this));
            list.Add(SystemManager.Instance.GetSeparator("Правка"));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Поиск по критериям", this));

            // These two reference commands are registered outside this file and are looked up by
            // name in the same way.
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Owners", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Справочники.Список скота", this));
            list.Add(SystemManager.Instance.GetSeparator("Справочники"));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaBooks", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaRegJournal", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaOKVED", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaAppointment", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaEducation", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaHousingCategory", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaCars", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.OfficialSpec", this));

            // These service commands invoke RenumFarms, ElectionRenum, ShowDataErrors and Settings
            // on this module. They name those methods as strings, so renaming a method without
            // changing its command's Method breaks the link.
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Сервис.Перенумерация хозяйств", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Сервис.Избирательные участки", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Сервис.Поиск неверно введенных данных", this));
            list.Add(SystemManager.Instance.GetSeparator("Сервис"));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Сервис.Настройки", this));

            // меню "Отчеты" (перед "Справкой"): отчеты ПХК по префиксам имен
            AddReportCommands(list, "Отчеты/Ведомости", "ПХК.Ведомости.");
            AddReportCommands(list, "Отчеты/Отчеты", "ПХК.Отчеты.");
            AddReportCommands(list, "Отчеты/Справочники", "ПХК.Справочники.");
            // Reports whose names start with "1ПХК." go to the farm-extract submenu. RunReport
            // hands them the current farm in the FarmID parameter.
            AddReportCommands(list, "Отчеты/Выписки по хозяйству", "1ПХК.");

            // Help menu: help file and remote assistant, a separator, then the about box.
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Справка по программе RTF", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Удаленный помощник", this));
            list.Add(SystemManager.Instance.GetSeparator("Справка"));
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.О программе", this));
            return list;
        }

        /// <summary>
        /// The toolbar lists commands in this order.
        /// </summary>
        public override List<ICommand> GetToolCommands()
        {
            List<ICommand> list = new List<ICommand>();
            // The first toolbar button is built from a lambda instead of a registered command. It
            // does the same as the alphabet-book menu command: NewFarm(0).
            list.Add(SystemManager.Instance.CreateModuleCommandFromMethod("Новое хозяйство", "Создать хозяйство в алфавитной книге", resComands.Создать, () => NewFarm(0), this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Открыть хозяйство", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Обновить", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПК.Правка.Поиск по критериям", this));
            return list;
        }

        /// <summary>
        /// Отчет по выбранному узлу дерева (ОКАТО, адресный элемент, улица; без узла - поселение настроек) и текущему хозяйству списка
        /// </summary>
        public override void RunReport(string reportName)
        {
            // With no tree node, the report gets the settlement OKATO from the settings. Otherwise
            // it gets the node's own OKATO, plus the node's address item ID and caption.
            AddressItem ai = CurrentAddressItem;
            using (IReport rep = CreateReport(reportName, ai, ai == null ? AppData.Settings.Region.Settlement : ai.OKATO,
                GetCurrentAddressItemID(), Form.CurrentAddressTitle))
            {
                // FarmID is null when the list is empty or the current row has no farm.
                rep.Parameters["FarmID"] = Form.CurrentFarmID;
                // журнал регистрации справок: годы выдачи справок и текущий год
                string year = DateTime.Today.Year.ToString();
                // The distinct delivery years from the registration journal are turned to strings
                // and united with the current year, so the current year appears once even if it is
                // already in the journal. They are then sorted as strings, which gives numeric
                // order for four-digit years, and boxed into object[] for the report parameter.
                var years = Database.Query<int>("select distinct extract(year from delivery_date) from registration_journal where delivery_date is not null")
                    .Select(y => y.ToString()).Union(new[] { year }).OrderBy(y => y).Cast<object>().ToArray();
                rep.Parameters["Years"] = years;
                rep.Parameters["CurrentYear"] = year;
                // The using block disposes the report after Run returns.
                rep.Run();
            }
        }

        #region Методы, вызываемые командами через InvokeMethod
        /// <summary>
        /// Новое хозяйство в книге типа bookType (0 - алфавитная, 1 - служебные, 2 - временные, 3 - дачники)
        /// </summary>
        public void NewFarm(int bookType)
        {
            // A null farm ID makes the form's OpenFarm create a new farm in book bookType instead
            // of opening one.
            Form.OpenFarm(null, bookType);
        }

        public void OpenFarm()
        {
            // Opens the card of the current list row through OpenCurrent.
            OpenCurrent();
        }

        /// <summary>
        /// Перенумерация хозяйств выбранного узла
        /// </summary>
        public void RenumFarms()
        {
            // For a settlement node (IsSettle == 1) AID is null, so the renumbering covers the
            // whole settlement by its normalized OKATO. For any other node, and for no node, AID
            // is the item ID from GetCurrentAddressItemID. The list is refreshed afterwards
            // because account numbers may have changed.
            AddressItem ai = Form.CurrentAddressItem;
            IModule module = SystemManager.Instance.GetModule("PKniga.Service.RenumFarms");
            module.Parameters["AID"] = ai != null && ai.IsSettle == 1 ? null : GetCurrentAddressItemID();
            module.Parameters["OKATO"] = ai == null ? AppData.Settings.Region.Settlement : ai.NormalizeOkato();
            module.Parameters["TITLE"] = Form.CurrentAddressTitle;
            module.Run();
            Form.RefreshList();
        }

        /// <summary>
        /// Избирательные участки населенного пункта выбранного узла (для улицы - ее населенного пункта)
        /// </summary>
        public void ElectionRenum()
        {
            AddressItem ai = Form.CurrentAddressItem;
            // For a street node, the OKATO is replaced by the OKATO of the street's parent address
            // item, read with one query. For any other node the node's own OKATO is used, and with
            // no node the settlement OKATO from the settings.
            string okato = ai == null ? AppData.Settings.Region.Settlement : ai.OKATO;
            if (ai != null && ai.IsStreet == 1)
                okato = Convert.ToString(Database.ExecuteSQLScalar(
                    "select p.address_item_okato from address_item s join address_item p on (p.address_item_id = s.address_item_parent_id) where s.address_item_id = " + ai.ID)) ?? okato;
            SystemManager.Instance.GetModule("PKniga.Sevice.ElectionRenum").Run(okato);
        }

        /// <summary>
        /// Поиск неверно введенных данных; карточки открываются с адресным элементом выбранного узла
        /// </summary>
        public void ShowDataErrors()
        {
            // The viewer gets the selected node's address item ID so the cards it opens use that
            // address element. The list is reloaded after the viewer returns.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Service.DataErrorViewer");
            module.Parameters["AddressItemID"] = GetCurrentAddressItemID();
            module.Run();
            Form.RefreshList();
        }

        /// <summary>
        /// Настройки программы: модуль администратора с деревом IXDARIA.Admin.PKniga
        /// </summary>
        public void Settings()
        {
            // The admin module is run in "DIALOG" mode with the "PKniga" tree postfix.
            IModule module = SystemManager.Instance.GetModule("IXDARIA.Admin");
            module.Parameters["TreePostfix"] = "PKniga";
            module.Run("DIALOG");
        }
        #endregion
    }

    #region Команды рабочего места
    /// <summary>
    /// Команда, вызывающая метод рабочего модуля по имени
    /// </summary>
    public abstract class cmdPKnigaMethod : IModuleCommand
    {
        /// <summary>
        /// Base for the workplace commands. Subclasses supply Name, Title, MenuPath and Method;
        /// Hint defaults to Title, Icon to none and Arguments to null.
        /// </summary>
        public abstract string Name { get; }
        public abstract string Title { get; }
        public virtual string Hint { get { return Title; } }
        public abstract string MenuPath { get; }
        public virtual System.Drawing.Image Icon { get { return null; } }
        protected abstract string Method { get; }
        protected virtual object[] Arguments { get { return null; } }

        /// <summary>
        /// Execute dereferences WorkModule, so it has to be assigned before the command runs.
        /// </summary>
        public IModule WorkModule { get; set; }

        public void Execute()
        {
            WorkModule.InvokeMethod(Method, Arguments);
        }

        /// <summary>
        /// Matches the EventHandler signature so the command can be wired directly to menu or
        /// button click events.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
    }

    /// <summary>
    /// Новое хозяйство: тип книги по списку fmNewFarm (Алфавитная книга, Служебные, Временные, Дачники)
    /// </summary>
    public abstract class cmdNewFarm : cmdPKnigaMethod
    {
        /// <summary>
        /// The single argument passed to NewFarm(int) is BookType, 0 to 3 in the order of the
        /// subclasses below.
        /// </summary>
        protected abstract int BookType { get; }
        public override string MenuPath => "Правка/Новое хозяйство";
        public override string Hint => "Создать хозяйство: " + Title;
        protected override string Method => "NewFarm";
        protected override object[] Arguments => new object[] { BookType };
    }

    /// <summary>
    /// Of the four new-farm commands, only this one has an icon. Its name is also used by
    /// ContextCommands.
    /// </summary>
    [Command("ПК.Правка.Новое хозяйство.Алфавитная книга")]
    public class cmdNewFarmAlphabet : cmdNewFarm
    {
        public override string Name => "ПК.Правка.Новое хозяйство.Алфавитная книга";
        public override string Title => "Алфавитная книга";
        public override System.Drawing.Image Icon => resComands.Создать;
        protected override int BookType => 0;
    }

    [Command("ПК.Правка.Новое хозяйство.Служебные")]
    public class cmdNewFarmOffice : cmdNewFarm
    {
        public override string Name => "ПК.Правка.Новое хозяйство.Служебные";
        public override string Title => "Служебные";
        protected override int BookType => 1;
    }

    [Command("ПК.Правка.Новое хозяйство.Временные")]
    public class cmdNewFarmTemporary : cmdNewFarm
    {
        public override string Name => "ПК.Правка.Новое хозяйство.Временные";
        public override string Title => "Временные";
        protected override int BookType => 2;
    }

    [Command("ПК.Правка.Новое хозяйство.Дачники")]
    public class cmdNewFarmSummer : cmdNewFarm
    {
        public override string Name => "ПК.Правка.Новое хозяйство.Дачники";
        public override string Title => "Дачники";
        protected override int BookType => 3;
    }

    /// <summary>
    /// Invokes OpenFarm, which opens the current row's card.
    /// </summary>
    [Command("ПК.Правка.Открыть хозяйство")]
    public class cmdOpenFarm : cmdPKnigaMethod
    {
        public override string Name => "ПК.Правка.Открыть хозяйство";
        public override string Title => "Открыть хозяйство";
        public override string Hint => "Карточка выбранного хозяйства";
        public override string MenuPath => "Правка";
        public override System.Drawing.Image Icon => resComands.Редактировать;
        protected override string Method => "OpenFarm";
    }

    [Command("ПК.Правка.Обновить")]
    public class cmdRefreshFarms : cmdPKnigaMethod
    {
        public override string Name => "ПК.Правка.Обновить";
        public override string Title => "Обновить";
        public override string Hint => "Обновить список хозяйств";
        public override string MenuPath => "Правка";
        public override System.Drawing.Image Icon => resComands.Обновить;
        protected override string Method => "RefreshTable";
    }

    [Command("ПК.Сервис.Перенумерация хозяйств")]
    public class cmdRenumFarms : cmdPKnigaMethod
    {
        public override string Name => "ПК.Сервис.Перенумерация хозяйств";
        public override string Title => "Перенумерация хозяйств...";
        public override string Hint => "Перенумерация лицевых счетов хозяйств выбранного населенного пункта или улицы";
        public override string MenuPath => "Сервис";
        protected override string Method => "RenumFarms";
    }

    [Command("ПК.Сервис.Избирательные участки")]
    public class cmdElectionRenum : cmdPKnigaMethod
    {
        public override string Name => "ПК.Сервис.Избирательные участки";
        public override string Title => "Избирательные участки...";
        public override string Hint => "Распределение хозяйств населенного пункта по избирательным участкам";
        public override string MenuPath => "Сервис";
        protected override string Method => "ElectionRenum";
    }

    [Command("ПК.Сервис.Поиск неверно введенных данных")]
    public class cmdDataErrors : cmdPKnigaMethod
    {
        public override string Name => "ПК.Сервис.Поиск неверно введенных данных";
        public override string Title => "Поиск неверно введённых данных...";
        public override string MenuPath => "Сервис";
        public override System.Drawing.Image Icon => resComands.Быстрый_поиск;
        protected override string Method => "ShowDataErrors";
    }

    [Command("ПК.Сервис.Настройки")]
    public class cmdPKnigaSettings : cmdPKnigaMethod
    {
        public override string Name => "ПК.Сервис.Настройки";
        public override string Title => "Настройки...";
        public override string Hint => "Настройки программы";
        public override string MenuPath => "Сервис";
        public override System.Drawing.Image Icon => resComands.Настройки;
        protected override string Method => "Settings";
    }
    #endregion

    #region Справочники похозяйственной книги (модуль IXDARIA.References.Books)
    /// <summary>
    /// Each reference command below only sets its name, captions and the Reference key that the
    /// base cmdReference opens.
    /// </summary>
    [Command("IXDARIA.References.PKnigaBooks")]
    public class cmdPKnigaBooks : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.PKnigaBooks";
        public override string Title => "Похозяйственные книги";
        public override string Hint => "Справочник похозяйственных книг";
        public override string Reference => "PKniga.PKnigaBooks";
    }

    [Command("IXDARIA.References.PKnigaRegJournal")]
    public class cmdPKnigaRegJournal : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.PKnigaRegJournal";
        public override string Title => "Журнал регистрации справок";
        public override string Hint => "Журнал регистрации выданных справок";
        public override string Reference => "PKniga.RegJournal";
    }

    [Command("IXDARIA.References.PKnigaOKVED")]
    public class cmdPKnigaOKVED : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.PKnigaOKVED";
        public override string Title => "ОКВЭД";
        public override string Hint => "Классификатор видов экономической деятельности";
        public override string Reference => "PKniga.OKVED";
    }

    [Command("IXDARIA.References.PKnigaAppointment")]
    public class cmdPKnigaAppointment : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.PKnigaAppointment";
        public override string Title => "Профессии и должности";
        public override string Hint => "Справочник профессий и должностей";
        public override string Reference => "PKniga.Appointment";
    }

    [Command("IXDARIA.References.PKnigaEducation")]
    public class cmdPKnigaEducation : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.PKnigaEducation";
        public override string Title => "Специальности по образованию";
        public override string Hint => "Классификатор специальностей по образованию";
        public override string Reference => "PKniga.Education";
    }

    [Command("IXDARIA.References.PKnigaHousingCategory")]
    public class cmdPKnigaHousingCategory : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.PKnigaHousingCategory";
        public override string Title => "Категории благоустройства жилья";
        public override string Hint => "Справочник категорий благоустройства жилья";
        public override string Reference => "PKniga.HousingCategory";
    }

    [Command("IXDARIA.References.OfficialSpec")]
    public class cmdOfficialSpec : IXDARIA.SysaVio.MP.Main.cmdReference
    {
        public override string Name => "IXDARIA.References.OfficialSpec";
        public override string Title => "Должности должностных лиц";
        public override string Hint => "Справочник должностей должностных лиц";
        /// <summary>
        /// Unlike the keys above, this one starts with "All." rather than "PKniga.".
        /// </summary>
        public override string Reference => "All.OfficialSpec";
    }
    #endregion
}
