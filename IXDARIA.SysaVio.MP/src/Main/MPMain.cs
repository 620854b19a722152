/*
 * Sets up the main module for municipal property records and the menu commands that drive it. When
 * InitModule runs, it prepares shared operation controls, makes sure the fmMain form exists, opens
 * a database connection from application settings and hands that connection to the form.
 * GetMenuCommands looks up commands by name through SystemManager. It then wires some of them to
 * the form's grid and context menu by their position in the list, and adds toolbar buttons. The
 * command classes below call back into the module by method name, or open other modules and pass
 * along the working module's Database. A form must exist before GetMenuCommands runs, because that
 * method uses _MainForm directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP.Properties;
using IXDARIA.Core.Database;
using IXDARIA.SysaVio.MP.Operations.Controls;

namespace IXDARIA.SysaVio.MP.Main
{
    /// <summary>
    /// Модуль работы с объектами муниципального имущества
    /// </summary>
    [Module("IXDARIA.MP.Main")]
    public class MPMain : Module, IMainModule
    {
        /// <summary>
        /// Created on first need, either by InitModule or by the MainForm getter. Only the getter
        /// sets the window caption, so a form first created by InitModule keeps whatever caption
        /// fmMain gives itself.
        /// </summary>
        private fmMain _MainForm;

        public MPMain()
        {
            // Matches the string in the Module attribute above, so the module is reachable under
            // one name whichever lookup is used.
            _Name = "IXDARIA.MP.Main";
        }

        public string Title => "Муниципальное имущество";

        #region методы/свойства IMainModule
        /// <summary>
        /// Always true: this module is never hidden.
        /// </summary>
        public bool VisibleModule
        {
            get { return true; }
        }
        /// <summary>
        /// Order matters here: controls are prepared first, then the form is ensured, then the
        /// database is opened before the form receives it. That way fmMain.InitModule gets a
        /// connection that is already open. Each call builds and opens a new database object and
        /// assigns it to the inherited Database property, which the reference commands below read
        /// through WorkModule.
        /// </summary>
        public override void InitModule(params object[] Parameters)
        {
            //Подготавливаем необходимые контролы и операции
            OperationControlManager.ControlCollection[""].Run();
            
            if (_MainForm==null)
            {
                _MainForm = new fmMain();
            }

            // открываем доступ к базе данных
            Database = new FbDatabase(IXDARIA.Data.AppData.Settings.Database.GetConnectionString());
            Database.Open();
            _MainForm.InitModule(Database);
        }
        /// <summary>
        /// Does nothing; all setup for this module happens in InitModule.
        /// </summary>
        public override void Run(params object[] Parameters)
        {
        }

        /// <summary>
        /// Exposes the form to the host as the base ModuleForm type.
        /// </summary>
        public Core.Forms.ModuleForm MainForm
        {
            get 
            {
                if (_MainForm == null)
                {
                    _MainForm = new fmMain();
                    // The caption combines the fixed product title with the program's display
                    // version, read each time a form is created here.
                    _MainForm.Text = $"ВИР.Регистр МО | Муниципальное имущество {IXDARIA.Data.AppVersion.ProgramDisplayVersion}";
                }
                return _MainForm; 
            }
            // The value is cast to fmMain, so assigning any other ModuleForm type throws
            // InvalidCastException; null is accepted and clears the form.
            set { _MainForm = (fmMain)value; }
        }
        /// <summary>
        /// NewObject, EditObject, DeleteObject and RefreshTable are reached from cmdNew, cmdEdit,
        /// cmdDelete and cmdRefresh through InvokeMethod with the method name as a string. Renaming
        /// any of them means changing the matching string in its command class. Each one forwards
        /// to the form and needs _MainForm to be set already.
        /// </summary>
        public void NewObject()
        {
            _MainForm.ExecuteOperation(EditFlag.Add);
        }
        public void EditObject()
        {
            _MainForm.ExecuteOperation(EditFlag.Edit);
        }
        public void DeleteObject()
        {
            _MainForm.ExecuteOperation(EditFlag.Delete);
        }
        public void RefreshTable()
        {
            _MainForm.RefreshData();
        }

        /// <summary>
        /// Builds the full menu for the host and, as side effects, fills the grid behaviour, the
        /// grid context menu and the main toolbar. Entries are added in menu order. Separators are
        /// created per menu path, so a separator's place in the list decides where it appears in
        /// that menu.
        /// </summary>
        public List<ICommand> GetMenuCommands()
        {
            List<ICommand> list = new List<ICommand>();
            // The first nine entries are read by position in InitEvents and InitContextMenu. Here
            // they are: module change, user change, File separator, exit, New, Edit, Delete,
            // Edit-menu separator, Refresh. Inserting or moving anything before Refresh changes
            // which commands those methods pick up.
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Изменить модуль", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Смена пользователя", this));
            list.Add(SystemManager.Instance.GetSeparator("Файл"));
            list.Add(SystemManager.Instance.GetModuleCommand("Файл.Выход", this));

            list.Add(SystemManager.Instance.GetModuleCommand("MP.Main.Object.New", this));
            list.Add(SystemManager.Instance.GetModuleCommand("MP.Main.Object.Edit", this));
            list.Add(SystemManager.Instance.GetModuleCommand("MP.Main.Object.Delete", this));

            list.Add(SystemManager.Instance.GetSeparator("Правка"));

            list.Add(SystemManager.Instance.GetModuleCommand("MP.Main.Object.Refresh", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Owners", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.CadastreCostAndZones", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.KBK", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Banks", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.Receivers", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.LandsPermittedUse", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.LandsCategories", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.PKnigaCars", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.BaseInclude", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.MovablesCategories", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.DocOpsList", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.DocumentTypes", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.References.BookFines", this));

            // Commands from other areas, such as land and household statements, are requested by
            // their registered names. The list only holds whatever SystemManager returns for each
            // name.
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Ведомости.Сведения о налогоплательщиках", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Reports.Treasury", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Reports.Treasury_all", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Reports.Registry", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Reports.RegistryAdditional", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Reports.RegistryOfResidentialPremises", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.RealEstateMunicipal", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Registry.Buildings", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Registry.Nolive", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Registry.Movables", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Registry.Transport", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Registry.Infrastructure", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Registry.Lands", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.InformationOnHousing", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.RealEstate", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.PrivateHousing", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Характеристика жилищного фонда", this));
            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.StatHousingInformation", this));

            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость благоустройства жилищного фонда", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость по видам жилья", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость по налогам на недвижимость", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость по ЖКХ", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Список по социально-демографическому составу населения", this));

            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Земельные участки в собственности", this));

            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Список домов (для газификации)", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Список домов (перепись 2020)", this));

            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Ведомости.Своды по видам использования ЗУ (Аренда ФЛ).Количественные характеристики", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Земли.Ведомости.Прогноз налога по земле", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость по налогам на земельные участки", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость по арендной плате на земельные участки", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Ведомость по оплате аренды жилья", this));

            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств в хозяйствах", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Транспортные средства.Ведомость наличия транспортных средств", this));
            list.Add(SystemManager.Instance.GetModuleCommand("ПХК.Ведомости.Транспортные средства.Сводная ведомость по транспортным средствам", this));

            list.Add(SystemManager.Instance.GetSeparator("Ведомости"));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Notice.YearNotice", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.Notice.PayNoticeAll", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.LandsTaxCalculate", this));

            list.Add(SystemManager.Instance.GetModuleCommand("IXDARIA.MP.LandsArendCalculate", this));

            list.Add(SystemManager.Instance.GetModuleCommand("Сервис.Импорт и экспорт.Импорт данных", this));
            list.Add(SystemManager.Instance.GetModuleCommand("Сервис.Импорт и экспорт.Сведения о земельных участках", this));

            list.Add(SystemManager.Instance.GetSeparator("Сервис"));
            list.Add(SystemManager.Instance.GetModuleCommand("MP.Main.Settings", this));

            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Справка по программе RTF", this));
            list.Add(SystemManager.Instance.GetSeparator("Справка"));

            list.Add(SystemManager.Instance.GetModuleCommand("Справка.Удаленный помощник", this));
            list.Add(SystemManager.Instance.GetSeparator("Справка"));
            list.Add(SystemManager.Instance.GetModuleCommand("Справка.О программе", this));

            // Both calls read from the list just built, so they must come after all the entries
            // above have been added.
            InitEvents(list);
            InitContextMenu(list);

            // The toolbar commands are looked up again by name rather than taken from the list.
            // Delete is shown as an icon only, while New and Edit show an icon and text.
            AppContainer.Instance.AddToolbarItem(SystemManager.Instance.GetModuleCommand("MP.Main.Object.New", this), ToolStripItemDisplayStyle.ImageAndText);
            AppContainer.Instance.AddToolbarItem(SystemManager.Instance.GetModuleCommand("MP.Main.Object.Edit", this), ToolStripItemDisplayStyle.ImageAndText);
            AppContainer.Instance.AddToolbarItem(SystemManager.Instance.GetModuleCommand("MP.Main.Object.Delete", this), ToolStripItemDisplayStyle.Image);

            // The separator is added straight to the toolbar's item collection, so it sits between
            // the object buttons above and the search button below.
            AppContainer.Instance.MainTool.Items.Add(new ToolStripSeparator());
            // The search button is built from a delegate bound to _MainForm.RunSearch, with the
            // find icon and no menu path. The delegate captures the current form instance, so
            // _MainForm must not be null here.
            AppContainer.Instance.AddToolbarItem(SystemManager.Instance.CreateModuleCommandFromMethod("Поиск по критериям", string.Empty, Resources.find, new EmptyEventHandler(this._MainForm.RunSearch), this), ToolStripItemDisplayStyle.ImageAndText);

            return list;
        }
        /// <summary>
        /// Returns an empty list; this module's toolbar buttons are added inside GetMenuCommands
        /// instead.
        /// </summary>
        public List<ICommand> GetToolCommands()
        {
            List<ICommand> list = new List<ICommand>();

            return list;
        }
        /// <summary>
        /// With the order set up in GetMenuCommands, list[5] is the Edit command. The grid
        /// behaviour is tied to editing the current record.
        /// </summary>
        public void InitEvents(List<ICommand> list)
        {
            _MainForm.AddGridBehavior(list[5]);
        }
        /// <summary>
        /// For i = 4 to 8, this adds New, Edit, Delete, the Edit-menu separator entry and Refresh
        /// to the grid context menu, using each command's title, handler and icon. The separator is
        /// passed through the same call as the real commands.
        /// </summary>
        public void InitContextMenu(List<ICommand> list)
        {
            for (int i = 4; i < 9; i++)
            {
                ICommand cmd = list[i];
                MenuService.AddMenuItem(_MainForm.cmsDgv.Items, "", cmd.Title, cmd.Execute, cmd.Icon);
            }
        }
        #endregion
    }


    #region Команды главного модуля

    /// <summary>
    /// Opens the user guide document set in application constants, in a maximized window.
    /// GetMenuCommands does not request this command's name, so it appears only where some other
    /// code asks for it.
    /// </summary>
    [Command("IXDARIA.MP.Help")]
    public class cmdHelp : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "IXDARIA.MP.Help"; }
        }

        public string Title
        {
            get { return "Руководство пользователя"; }
        }

        public string Hint
        {
            get { return "Руководство пользователя"; }
        }

        public string MenuPath
        {
            get { return "Справка"; }
        }

        public void Execute()
        {
            // Process.Start opens the file with the program registered for it. It throws if the
            // file cannot be started, and this method does not catch the exception.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = IXDARIA.Data.AppData.Constants.Paths.HelpDocumentFile,
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized
            });
        }
        /// <summary>
        /// Adapter to the event-handler signature so the command can be wired to a menu or button
        /// Click. Sender and arguments are ignored. Every command class here uses the same pattern.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }

        #endregion ICommand Members
    }

    /// <summary>
    /// Shows the about window by running the module registered as IXDARIA.About. It does not use
    /// WorkModule.
    /// </summary>
    [Command("IXDARIA.MP.About")]
    public class cmdAbout : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "IXDARIA.MP.About"; }
        }

        public string Title
        {
            get { return "О программе"; }
        }

        public string Hint
        {
            get { return "О программе"; }
        }

        public string MenuPath
        {
            get { return "Справка"; }
        }

        public void Execute()
        {
            // Run is called with no parameters, so the about module gets no database or context
            // from this module.
            SystemManager.Instance.GetModule("IXDARIA.About").Run();
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }

        #endregion ICommand Members
    }

    /// <summary>
    /// Asks the working module to add a new object. GetMenuCommands passes the module as the second
    /// argument to GetModuleCommand, and _workModule must be set before Execute, or the call throws
    /// NullReferenceException.
    /// </summary>
    [Command("MP.Main.Object.New")]
    public class cmdNew : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "MP.Main.Object.New"; }
        }

        public string Title
        {
            get { return "Создать"; }
        }

        public string Hint
        {
            get { return "Добавить запись об объекте муниципального имущества..."; }
        }

        public System.Drawing.Image Icon
        {
            get { return Resources.add; }
        }

        public string MenuPath
        {
            get { return "Правка"; }
        }

        public void Execute()
        {
            // The call is made by method name, so it reaches MPMain.NewObject only while that
            // method keeps this exact name.
            _workModule.InvokeMethod("NewObject");
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        #endregion ICommand Members
    }
    /// <summary>
    /// Asks the working module to edit the selected object through InvokeMethod("EditObject"). This
    /// is also the command wired to grid behaviour, because it is the sixth entry of the menu list.
    /// </summary>
    [Command("MP.Main.Object.Edit")]
    public class cmdEdit : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "MP.Main.Object.Edit"; }
        }

        public string Title
        {
            get { return "Редактировать"; }
        }

        public string Hint
        {
            get { return "Изменить запись объекта муниципального имущества..."; }
        }

        public System.Drawing.Image Icon
        {
            get { return Resources.pencil; }
        }

        public string MenuPath
        {
            get { return "Правка"; }
        }

        public void Execute()
        {
            _workModule.InvokeMethod("EditObject");
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        #endregion ICommand Members
    }
    /// <summary>
    /// Asks the working module to delete the selected object through InvokeMethod("DeleteObject").
    /// It has the same WorkModule precondition as cmdNew.
    /// </summary>
    [Command("MP.Main.Object.Delete")]
    public class cmdDelete : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "MP.Main.Object.Delete"; }
        }

        public string Title
        {
            get { return "Удалить"; }
        }

        public string Hint
        {
            get { return "Удалить запись объекта муниципального имущества..."; }
        }

        public System.Drawing.Image Icon
        {
            get { return Resources.cross_delete; }
        }

        public string MenuPath
        {
            get { return "Правка"; }
        }

        public void Execute()
        {
            _workModule.InvokeMethod("DeleteObject");
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        #endregion ICommand Members
    }
    /// <summary>
    /// Reloads the form's table through InvokeMethod("RefreshTable"). It is the last of the nine
    /// positional entries used for the grid context menu.
    /// </summary>
    [Command("MP.Main.Object.Refresh")]
    public class cmdRefresh : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "MP.Main.Object.Refresh"; }
        }

        public string Title
        {
            get { return "Обновить"; }
        }

        public string Hint
        {
            get { return "Обновить данные в таблице"; }
        }

        public System.Drawing.Image Icon
        {
            get { return Resources.update; }
        }

        public string MenuPath
        {
            get { return "Правка"; }
        }

        public void Execute()
        {
            _workModule.InvokeMethod("RefreshTable");
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        #endregion ICommand Members
    }
    /// <summary>
    /// Opens the program settings dialog from the shared administration module.
    /// </summary>
    [Command("MP.Main.Settings")]
    public class cmdSettings : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "MP.Main.Settings"; }
        }

        public string Title
        {
            get { return "Настройки..."; }
        }

        public string Hint
        {
            get { return "Настройки программы"; }
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }

        public string MenuPath
        {
            get { return "Сервис"; }
        }

        public void Execute()
        {
            var module = SystemManager.Instance.GetModule("IXDARIA.Admin");
            // Set before Run so the value is already in place when the administration module
            // starts. The postfix marks this module's settings tree.
            module.Parameters["TreePostfix"] = "MP";

            // The string argument is passed to Run as its only parameter.
            module.Run("DIALOG");
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        #endregion ICommand Members
    }

    #region Справочники
    #region КОРИС
    /// <summary>
    /// Opens the list of individuals and legal entities as a separate module that shares this
    /// module's database.
    /// </summary>
    [Command("IXDARIA.References.Owners")]
    public class cmdList : IModuleCommand
    {
        private IModule _workModule;

        #region IModuleCommand Members
        /// <summary>
        /// Рабочий модуль команды
        /// </summary>
        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }
        #endregion IModuleCommand Members

        #region ICommand Members

        public string Name
        {
            get { return "IXDARIA.References.Owners"; }
        }

        public string Title
        {
            get { return "Физические и юридические лица"; }
        }

        public string Hint
        {
            get { return "Справочник физических и юридических лиц"; }
        }

        public string MenuPath
        {
            get { return "Справочники"; }
        }

        public void Execute()
        {
            // The module is fetched by its registered name each time the command runs.
            var module = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            // Copies the working module's Database before Run, so the list module uses the
            // connection opened in MPMain.InitModule. If WorkModule is not set, this line throws.
            module.Database = _workModule.Database;
            module.Run();
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }

        #endregion ICommand Members
    }
    #region Справочники ПКниги
    /// <summary>
    /// Base for reference book commands: each subclass supplies only its names and the reference
    /// key, and every one opens through the common "IXDARIA.References.Books" module under the
    /// "Справочники" menu.
    /// </summary>
    public abstract class cmdReference : IModuleCommand
    {
        /// <summary>
        /// Set by the host through WorkModule. Execute reads its Database, so it must be assigned
        /// before the command runs.
        /// </summary>
        private IModule _workModule;

        #region ICommand Members

        public abstract string Name { get; }
        public abstract string Title { get; }
        public abstract string Hint { get; }
        /// <summary>
        /// Key that picks which table the shared reference module shows. It does not always match
        /// Name: for example Receivers uses "PayRecipient" and PKnigaCars uses "PKniga.Cars".
        /// </summary>
        public abstract string Reference { get; }

        #region IModuleCommand Members

        public IModule WorkModule
        {
            get { return _workModule; }
            set { _workModule = value; }
        }

        #endregion IModuleCommand Members

        public string MenuPath
        {
            get { return "Справочники"; }
        }

        public void Execute()
        {
            // The shared module receives two run parameters in this order: the working module's
            // Database, then the Reference key. Opening Banks, for example, calls Run(database,
            // "Banks").
            SystemManager.Instance.GetModule("IXDARIA.References.Books").Run(_workModule.Database, Reference);
        }
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }

        public System.Drawing.Image Icon
        {
            get { return null; }
        }

        #endregion ICommand Members
    }

    /// <summary>
    /// Each subclass returns from Name the same string as its Command attribute. The two should
    /// change together.
    /// </summary>
    [Command("IXDARIA.References.CadastreCostAndZones")]
    public class cmdCadastreCostAndZones : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.CadastreCostAndZones"; }
        }

        public override string Title
        {
            get { return "Стоимостные зоны"; }
        }

        public override string Hint
        {
            get { return "Справочник кадастровой стоимости и зон"; }
        }

        /// <summary>
        /// Opens the reference table for cadastre cost and value zones.
        /// </summary>
        public override string Reference
        {
            get { return "CadastreCostAndZones"; }
        }
    }

    [Command("IXDARIA.References.BookFines")]
    public class cmdBookFines : cmdReference
    {
        /// <summary>
        /// The same override pattern in expression-bodied form. It behaves the same as the property
        /// blocks in the other subclasses.
        /// </summary>
        public override string Name => "IXDARIA.References.BookFines";
        public override string Title => "Справочник \"Пеня\"";
        public override string Hint => "Справочник \"Пеня\"";
        /// <summary>
        /// Opens the reference table for penalty rates.
        /// </summary>
        public override string Reference => "BookFines";
    }

    [Command("IXDARIA.References.LandsCategories")]
    public class cmdLandsCategories : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.LandsCategories"; }
        }

        public override string Title
        {
            get { return "Категории земель"; }
        }

        public override string Hint
        {
            get { return "Справочник категорий земель"; }
        }

        public override string Reference
        {
            // Opens the reference table for land categories.
            get { return "LandsCategories"; }
        }
    }

    [Command("IXDARIA.References.KBK")]
    public class cmdKBK : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.KBK"; }
        }

        public override string Title
        {
            get { return "Коды бюджетной классификации"; }
        }

        public override string Hint
        {
            get { return "Коды бюджетной классификации"; }
        }

        public override string Reference
        {
            // Opens the reference table for budget classification codes.
            get { return "KBK"; }
        }
    }

    [Command("IXDARIA.References.Banks")]
    public class cmdBanks : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.Banks"; }
        }

        public override string Title
        {
            get { return "Банки"; }
        }

        public override string Hint
        {
            get { return "Банки"; }
        }

        public override string Reference
        {
            // Opens the reference table for banks.
            get { return "Banks"; }
        }
    }

    [Command("IXDARIA.References.Receivers")]
    public class cmdReceivers : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.Receivers"; }
        }

        public override string Title
        {
            get { return "Получатели платежей"; }
        }

        public override string Hint
        {
            get { return "Получатели платежей"; }
        }

        public override string Reference
        {
            // The key differs from the command name. The shared module gets "PayRecipient", not
            // "Receivers".
            get { return "PayRecipient"; }
        }
    }

    [Command("IXDARIA.References.PKnigaCars")]
    public class cmdPKnigaCars : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.PKnigaCars"; }
        }

        public override string Title
        {
            get { return "Марки транспортных средств"; }
        }

        public override string Hint
        {
            get { return "Справочник по транспортным средствам"; }
        }

        public override string Reference
        {
            // The key is namespaced with "PKniga.", unlike the other keys here, which are plain
            // names.
            get { return "PKniga.Cars"; }
        }
    }
    [Command("IXDARIA.References.MovablesCategories")]
    public class cmdMovablesCategories : cmdReference
    {
        public override string Name
        {
            get { return "IXDARIA.References.MovablesCategories"; }
        }

        public override string Title
        {
            get { return "Разделы и группы прочего движимого имущества"; }
        }

        public override string Hint
        {
            get { return "Справочник разделов и групп прочего движимого имущества"; }
        }

        public override string Reference
        {
            // Opens the reference table for sections and groups of other movable property.
            get { return "MovablesCategories"; }
        }
    }
    #endregion

    #endregion
    #endregion
    #endregion
}
