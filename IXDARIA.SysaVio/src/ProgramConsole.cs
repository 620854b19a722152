/*
 * Drives the application session after Main hands over control. Run builds the Autofac container,
 * initialises the shared managers, and then repeatedly shows a splash dialog whose callbacks do
 * the work. InitProgram checks licensing, the database connection, the database version and the
 * database license. InitModule then picks the module for the user's authorisation type and sets it
 * as the message loop's main form. Unless the splash is cancelled, each pass runs the message
 * loop, and the loop repeats while the service flags report a user or module change. Database
 * license checks store an encrypted region identifier in the APP_SETTINGS table and compare it
 * with the installed license file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using IXDARIA.Data;
using System.Reflection;
using IXDARIA.Core;
using Autofac;
using IXDARIA.Core.Kernel;
using System.Data;
using IXDARIA.Core.Database;
using IXDARIA.Core.BugTracker;
using System.ComponentModel;
using IXDARIA.Core.Security;
using IXDARIA.Data.SettingsConverter;

namespace IXDARIA.SysaVio
{
    /// <summary>
    /// Serves as the WinForms ApplicationContext. Application.Run(this) keeps the message loop
    /// alive until MainForm, which the chosen module assigns, closes.
    /// </summary>
    public class ProgramConsole : ApplicationContext
    {

        /// <summary>
        /// Recreated on each pass of Run. InitProgram, InitDatabase, InitReports and the module
        /// initialisers write progress text to it, so they must run only while it exists.
        /// </summary>
        private Splash splash;

        /// <summary>
        /// Set from Main's "RESETDBLIC" argument. It is read only in SetDatabaseLicense, which then
        /// offers the master-password reset.
        /// </summary>
        public bool ResetDatabaseLicense = false;

        /// <summary>
        /// The setup steps run in order because later ones use what earlier ones build. The
        /// container is built from the loaded settings and must be registered before
        /// LoadSharedSettings, SystemManager and ReportManager are used.
        /// </summary>
        public void Run()
        {
            IXDARIA.Data.SettingsItems.Load();
            Autofac.IContainer container = new AutofacContainerBuilder(AppData.Settings).Build();
            AppData.InitContainer(container);
            LoadSharedSettings();
            SystemManager.Init(AppData.Container);
            Core.Reports.ReportManager.Init(AppData.Container);
            DBEvents.Init();
            Core.Help.HelpManager.HelpFolder = AppData.Constants.Paths.HelpFolder;

            // Each pass resolves a fresh splash. AppContainer.Instance is cleared at the end so
            // the next module starts from a new container.
            do
            {
                splash = AppData.Container.Resolve<Splash>();
                // InitProgram is attached only on the first, normal start. When the user or module
                // is changing, the license and database checks are skipped and only the user flag
                // is reset. The module flag stays set until whatever sets it clears it.
                if (!AppData.Service.IsUserChanging && !AppData.Service.IsModuleChanging)
                {
                    splash.InitProgram = InitProgram;
                }
                else
                {
                    AppData.Service.IsUserChanging = false;
                }
                splash.InitModule = InitModule;
                // The loop runs only if the splash closes with OK. A cancel or a failed init skips
                // the loop, and the while condition decides whether to show the splash again.
                if (splash.ShowDialog() == DialogResult.OK)
                {
                    Application.Run(this);
                }
                splash.Dispose();
                splash = null;
                AppContainer.Instance = null;
            }
            while (AppData.Service.IsUserChanging || AppData.Service.IsModuleChanging);
        }

        /// <summary>
        /// Copies the shared folder into the data folder only on a first run, detected by a missing
        /// configuration file. Any failure just closes the wait form and leaves settings as they
        /// are.
        /// </summary>
        private void LoadSharedSettings()
        {
            try
            {
                if (!System.IO.File.Exists(AppData.Constants.Paths.AppConfigurationFile))
                {
                    if (System.IO.Directory.Exists(AppData.Constants.Paths.SharedFolder))
                    {
                        Core.Forms.WaitForm.Show("Миграция настроек...");
                        Core.FilesAndFolders.DirectoryCopy(AppData.Constants.Paths.SharedFolder, AppData.Constants.Paths.DataFolder);
                        Core.Forms.WaitForm.Close();
                    }
                }
            }
            catch
            {
                Core.Forms.WaitForm.Close();
            }
        }

        /// <summary>
        /// Used as the splash callback. A false return stops startup. Steps run in a fixed order:
        /// license, database connection, settings, version, license location, reports, database
        /// license, first-start detection, then a background update check. Each step relies on
        /// state that the earlier steps set up.
        /// </summary>
        public bool InitProgram()
        {
            if (!CheckLicense())
            {
                return false;
            }
            // InitDatabase returns false only when the user declines to reconfigure the
            // connection; in that case the method falls through to the final return false.
            if (InitDatabase())
            {


                try
                {
                    SettingsService.LoadSettings(AppData.Settings.Database.GetConnectionString());
                    // In demo mode, the loaded connection settings are replaced so the session
                    // uses the local demo database file.
                    if (AppData.Service.DemoMode)
                    {
                        AppData.Settings.Database.DbFile = AppData.Constants.Paths.DatabaseDemoFile;
                        AppData.Settings.Database.Server = "localhost";
                        AppData.Settings.Database.LocalServer = true;
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message + "\r\n";
                    if (ex.InnerException != null)
                    {
                        msg += ex.InnerException.Message;
                    }
                    MessageBox.Show(msg);

                    // An error mentioning APP_SETTINGS is treated as a program/database version
                    // mismatch. Answering No falls through and startup continues. Any other error
                    // is rethrown with the same message and inner exception.
                    if (ex.Message.ToUpper().IndexOf("APP_SETTINGS") != -1)
                    {
                        if (MessageBox.Show("Версия программы не совпадает с версией базы данных. Возможно вы подключены к более старой базе данных при новой программе. Открыть окно настройки базы данных?", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            SystemManager.Instance.GetModule("IXDARIA.Admin").Run("DIALOG", "DBONLY");
                            return false;
                        }
                    }
                    else
                    {
                        throw new Exception(ex.Message, ex.InnerException);
                    }

                }

                // The version check is skipped in demo mode, because the demo database replaces
                // the configured one.
                if (!AppData.Service.DemoMode)
                {
                    if (!DBVersionIsSame())
                    {
                        return false;
                    }
                }
                // Sets the contact text and version shown in bug reports. A non-empty phone number
                // is appended on a new line after the title.
                AppData.BugTracker.MessageAuthor = AppData.Settings.Administration.Title;
                AppData.BugTracker.ProgramVersion = AppVersion.ProgramDisplayVersion;

                if (AppData.Settings.Administration.Phone != string.Empty)
                {
                    AppData.BugTracker.MessageAuthor += "\r\nТел: " + AppData.Settings.Administration.Phone;
                }

                if (!SetLicenseLocation())
                {
                    return false;
                }
                InitReports();
                // The database license check runs only for a local server. An exception with the
                // message "Exitting" comes from CheckDatabaseLicense and stops startup. Any other
                // exception is caught and startup goes on.
                if (AppData.Settings.Database.LocalServer)
                {
                    try
                    {
                        SetDatabaseLicense();
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message == "Exitting")
                        {
                            return false;
                        }
                    }
                }
                // Must run after the settings are loaded, because it compares and then overwrites
                // the stored program version.
                DetectStartupTime();
                if (AppData.Service.DemoMode)
                {
                    fmDemoMessage f = new fmDemoMessage();
                    f.ShowDialog();
                    f.Dispose();
                }
                // Checks for updates on a worker thread so the splash is not blocked. Because the
                // worker is created on the UI thread, the completion handler runs there and can
                // show a dialog.
                BackgroundWorker b = new BackgroundWorker();
                b.DoWork += CheckUpdates;
                b.RunWorkerCompleted += CheckUpdatesCompleted;
                b.RunWorkerAsync();
                return true;
            }
            return false;
        }

        /// <summary>
        /// If the worker threw, reading e.Result raises an exception, and the empty catch absorbs
        /// it. A null result means there is nothing to report.
        /// </summary>
        private void CheckUpdatesCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    return;
                }
                if ((e.Result as CheckAvailableUpdatesResult).HasNewUpdates)
                {
                    // The stored UpdateVersionDate makes the notice appear once per update. After
                    // the dialog it is saved, so the same update is not announced on the next
                    // start.
                    if (AppData.Settings.Database.UpdateCheckedVersion != (e.Result as CheckAvailableUpdatesResult).UpdateVersionDate)
                    {
                        fmUpdateIsAvailable f = new fmUpdateIsAvailable(e.Result as CheckAvailableUpdatesResult);
                        f.ShowDialog();
                        AppData.Settings.Database.UpdateCheckedVersion = (e.Result as CheckAvailableUpdatesResult).UpdateVersionDate;
                        AppData.Settings.SaveSettings();

                    }
                }
            }
            catch
            {
            }
        }
        private void CheckUpdates(object sender, DoWorkEventArgs e)
        {
            CheckAvailableUpdates upd = new CheckAvailableUpdates();
            e.Result = upd.CheckUpdates();
        }

        /// <summary>
        /// Returns true when the stored database version date falls on the same calendar day as the
        /// program date, or when the user chooses to continue anyway. An empty or unparsable value
        /// counts as a mismatch.
        /// </summary>
        private bool DBVersionIsSame()
        {
            bool wrong = false;
            if (AppData.Settings.Service.DatabaseVersionDate == string.Empty)
            {
                wrong = true;
            }
            if (AppData.Settings.Service.DatabaseVersionDate != string.Empty)
            {
                DateTime dt = DateTime.Now;
                if (DateTime.TryParse(AppData.Settings.Service.DatabaseVersionDate, out dt))
                {
                    // Only the date parts are compared, so a difference in time of day alone is
                    // not a mismatch.
                    if (dt.Date != AppVersion.ProgramDate.Date)
                    {
                        wrong = true;
                    }
                }
                else
                {
                    wrong = true;
                }
            }
            if (wrong)
            {
                if (MessageBox.Show("Версия программы не совпадает с версией базы данных!\r\nРабота с разными версиями программы и базы данных крайне нежелательна. Для дальнейшей безопасной работы необходимо обновить программу и базу данных, запустив последнее обновление.\r\n\r\nПродолжить запуск Регистр МО с этой базой данных?", "Проверка версии базы данных",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    wrong = false;
                }
            }
            return !wrong;
        }

        /// <summary>
        /// FirstStart marks the first run after the program date changed. The new date is saved at
        /// once, so only that one start is flagged.
        /// </summary>
        private void DetectStartupTime()
        {
            if (AppData.Settings.Database.Version != AppVersion.ProgramDate)
            {
                AppData.Service.FirstStart = true;
            }
            AppData.Settings.Database.Version = AppVersion.ProgramDate;
            AppData.Settings.SaveSettings();
        }

        private void CloseSplash()
        {
        }

        /// <summary>
        /// This method always returns true. An expired license instead sets lockReports, which
        /// InitDatabase then writes to APP_SETTINGS. A current license shows the prolongation and
        /// stop messages and may switch the session into demo mode.
        /// </summary>
        private bool CheckLicense()
        {
            // TimeCheck is async void and is not awaited. CheckLicense carries on right away, and
            // the time check can end the process later, when its result arrives.
            TimeCheck();
            if (Licensing.StopDate < DateTime.Now)
            {
                Licensing.NoRunMessage();
                AppData.Service.lockReports = true;
                return true;
            }
            Licensing.ProlongationMessage();
            Licensing.StopMessage();
            if (Licensing.DemoMode)
            {
                AppData.Service.DemoMode = true;
            }
            return true;
        }

        /// <summary>
        /// A detected clock rollback, or a mismatch with internet time, shows a message and ends
        /// the process with Environment.Exit(0). Otherwise nothing happens.
        /// </summary>
        private async void TimeCheck()
        {
            var detector = new TimeAntiCheat();
            var result = await detector.CheckAsync(30);

            if (result.TimeRollbackDetected)
            {
                MessageBox.Show("Обнаружен откат времени на компьютере!\r\nПоставьте соответствующее время.");
                Environment.Exit(0);
            }

            if (result.TimeMismatchDetected)
            {
                MessageBox.Show("Системное время отличается от интернет-времени!\r\nПоставьте соответствующее время.");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Loops until a connection opens or the user declines to configure it. After the Admin
        /// dialog, the next pass rereads the connection string so the edited settings are tried.
        /// </summary>
        private bool InitDatabase()
        {
            splash.SetText("Подключение к базе данных...");
            bool connResult = false;
            while (!connResult)
            {
                string connstr = AppData.Settings.Database.GetConnectionString();
                string err = string.Empty;
                try
                {
                    using (Core.Database.FbDatabase fbd = new Core.Database.FbDatabase())
                    {
                        // With an empty connection string nothing is attempted, connResult stays
                        // false, and the user is asked with an empty error text.
                        if (connstr != string.Empty)
                        {
                            fbd.Open(connstr);
                            if (fbd.ConnectionState == ConnectionState.Open)
                            {
                                connResult = true;
                            }
                            // The check is a substring test on the server version text. Any
                            // version that contains neither "v2.5" nor "v3.0" (which stands in for 2.5) is rejected.
                            if (!fbd.Connection.ServerVersion.ToLower().Contains("v2.5") && !fbd.Connection.ServerVersion.ToLower().Contains("v3.0"))
                            {
                                MessageBox.Show("Для корректной работы ВИР.Регистр МО необходим сервер баз данных Firebird 2.5.\r\nТекущая версия сервера: " + fbd.Connection.ServerVersion + ". Обратитесь к разработчику за консультацией.");
                                throw new Exception("Неверная версия СУБД Firebird. Необходима версия 2.5.х.");
                            }
                            // Writes the current report lock state to the shared database on every
                            // successful connection, so it always matches the latest license
                            // check.
                            if (AppData.Service.lockReports)
                            {
                                fbd.ExecuteSQLNonQuery("UPDATE OR INSERT INTO APP_SETTINGS (ID, VAL) VALUES ('IXDARIA.SERVICE.LOCK_REPORTS', 'TRUE')");
                            }
                            else
                            {
                                fbd.ExecuteSQLNonQuery("UPDATE OR INSERT INTO APP_SETTINGS (ID, VAL) VALUES ('IXDARIA.SERVICE.LOCK_REPORTS', 'FALSE')");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    connResult = false;
                    err = ex.Message;
                }
                if (!connResult)
                {
                    if (MessageBox.Show("При подключении к базе данных произошла ошибка! Возможно неверно указан файл базы данных.\r\nСообщение об ошибке: "
                        + err + "\r\nНастроить соединение с базой данных?", "Ошибка подключения", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        SystemManager.Instance.GetModule("IXDARIA.Admin").Run("DIALOG", "DBONLY");
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return connResult;
        }

        /// <summary>
        /// Points the report manager at the report templates and at the export folder, which
        /// Program.ClearPrints empties on exit.
        /// </summary>
        private void InitReports()
        {
            splash.SetText("Инициализация отчетов...");
            Core.Reports.ReportManager.ConfigureReportManager(AppData.Constants.Paths.ReportsFolder, AppData.Constants.Paths.ReportsExportFolder);
        }

        /// <summary>
        /// When a license file exists, its district, region and optional settlement are copied into
        /// the region settings and saved. Without one, the user can open the licensing dialog;
        /// declining returns false and stops startup.
        /// </summary>
        private bool SetLicenseLocation()
        {
            if (Licensing.LicenseExists)
            {
                AppData.Settings.Region.District = Licensing.District.ToString();
                AppData.Settings.Region.Region = Licensing.Region.ToString();
                AppData.Settings.Region.ShowDistrict = true;
                // An empty settlement means a district-level license, so the settlement field is
                // hidden.
                if (Licensing.Settlement != string.Empty)
                {
                    AppData.Settings.Region.Settlement = Licensing.Settlement;
                    AppData.Settings.Region.ShowSettlement = true;
                }
                else
                {
                    AppData.Settings.Region.ShowSettlement = false;
                }
                AppData.Settings.SaveSettings();
            }
            else
            {
                if (MessageBox.Show("Отсутствует файл лицензии. Хотите активировать новый файл лицензии?", "Активация лицензии",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    SystemManager.Instance.GetModule("IXDARIA.Admin").Run("DIALOG", "LICENSING");
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// UniqueIndexCheck runs for every authorisation type except None. The Orgs, Lands and
        /// MunicipalStatistics modules also get a shared open database in AppData.Database before
        /// they start.
        /// </summary>
        private void InitModule(UserInfo ui)
        {
            if (ui.AuthType != AuthTypes.None)
            {
                UniqueIndexCheck.RunFirst();
            }
            switch (ui.AuthType)
            {
                case AuthTypes.None:
                    break;
                case AuthTypes.LS:
                    InitM_Admin();
                    break;
                case AuthTypes.MP:
                    InitM_MP();
                    break;
                case AuthTypes.Orgs:
                    CreateGlobalDB();
                    Init_PKniga();
                    break;
                case AuthTypes.Lands:
                    CreateGlobalDB();
                    Init_Lands();
                    break;
                case AuthTypes.PVS:
                    Init_PVS();
                    break;
                case AuthTypes.MunicipalStatistics:
                    CreateGlobalDB();
                    Init_MunStat();
                    break;
                case AuthTypes.War:
                    Init_War();
                    break;
                case AuthTypes.Document:
                    InitM_Docs();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens the help on the first start after a program date change, using the FirstStart flag
        /// set by DetectStartupTime.
        /// </summary>
        private void ShowNews()
        {
            if (AppData.Service.FirstStart)
            {
                Core.Help.HelpManager.ExecuteHelp("");
            }
        }

        /// <summary>
        /// Replaces AppData.Database with a freshly opened connection that the module uses for the
        /// whole session.
        /// </summary>
        private void CreateGlobalDB()
        {
            AppData.Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            AppData.Database.Open();
        }

        /// <summary>
        /// The Docs module supplies its main form through its Parameters dictionary under the key
        /// "MainForm".
        /// </summary>
        private void InitM_Docs()
        {
            splash.SetText("Запуск модуля \"ВИР.Документы\"");
            IModule docs = SystemManager.Instance.GetModule("IXDARIA.SysaVio.Docs");
            docs.InitModule(this);
            CloseSplash();
            MainForm = (Form)docs.Parameters["MainForm"];
        }

        /// <summary>
        /// The Admin module is itself the main form. The splash is closed before Run("MAIN") so the
        /// Admin window is not hidden behind it.
        /// </summary>
        private void InitM_Admin()
        {
            splash.SetText("Запуск модуля \"Администратор\"");
            IModule admModule = SystemManager.Instance.GetModule("IXDARIA.Admin");
            MainForm = (Form)admModule;
            splash.Close();
            CloseSplash();
            admModule.Run("MAIN");
        }

        /// <summary>
        /// Follows the common container pattern: select the module, initialise it with this
        /// context, take its form as MainForm, and show it. This module also loads its menus and
        /// tools and sets a window title with the version.
        /// </summary>
        private void InitM_MP()
        {
            AppContainer.Instance.SetModule("IXDARIA.MP.Main");
            splash.SetText("Инициализация модуля \"Имущество\"");
            ((IModule)AppContainer.Instance.Module).InitModule(this);
            AppContainer.Instance.LoadModuleMenus();
            AppContainer.Instance.LoadModuleTools();
            MainForm = (Form)AppContainer.Instance.Form;
            AppContainer.Instance.ShowModuleForm();
            splash.SetText("Запуск \"Имущество\"");
            ((Control)AppContainer.Instance.Form).Text = "Регистр МО | Имущество " + AppVersion.ProgramDisplayVersion;
            CloseSplash();
        }
        /// <summary>
        /// Follows the same container sequence as InitM_MP, without the menu and tool loading or
        /// the title change.
        /// </summary>
        private void Init_PKniga()
        {
            AppContainer.Instance.SetModule("Frontends.PKniga");
            splash.SetText("Инициализация модуля \"Похозяйственная книга...\"");
            ((IModule)AppContainer.Instance.Module).InitModule(this);
            MainForm = (Form)AppContainer.Instance.Form;
            AppContainer.Instance.ShowModuleForm();
            splash.SetText("Запуск модуля \"Похозяйственная книга\"");
            CloseSplash();
        }
        private void Init_Lands()
        {
            AppContainer.Instance.SetModule("Frontends.Lands");
            splash.SetText("Инициализация модуля \"Земли поселений...\"");
            ((IModule)AppContainer.Instance.Module).InitModule(this);
            MainForm = (Form)AppContainer.Instance.Form;
            AppContainer.Instance.ShowModuleForm();
            splash.SetText("Запуск модуля \"Земли поселений\"");
            CloseSplash();
        }

        private void Init_War()
        {
            AppContainer.Instance.SetModule("Frontends.War");
            splash.SetText("Инициализация модуля \"Воинский учет...\"");
            ((IModule)AppContainer.Instance.Module).InitModule(this);
            MainForm = (Form)AppContainer.Instance.Form;
            AppContainer.Instance.ShowModuleForm();
            splash.SetText("Запуск модуля \"Воинский учет\"");
            CloseSplash();
        }

        private void Init_PVS()
        {
            AppContainer.Instance.SetModule("Frontends.PVS");
            splash.SetText("Инициализация модуля \"Паспортный стол...\"");
            ((IModule)AppContainer.Instance.Module).InitModule(this);
            MainForm = (Form)AppContainer.Instance.Form;
            AppContainer.Instance.ShowModuleForm();
            splash.SetText("Запуск модуля \"Паспортный стол\"");
            CloseSplash();
        }

        private void Init_MunStat()
        {
            AppContainer.Instance.SetModule("Frontends.MunStat");
            splash.SetText("Инициализация модуля \"Муниципальная статистика\"...");
            ((IModule)AppContainer.Instance.Module).InitModule(this);
            MainForm = (Form)AppContainer.Instance.Form;
            AppContainer.Instance.ShowModuleForm();
            splash.SetText("Запуск модуля \"Муниципальная статистика\"");
            CloseSplash();
        }

        /// <summary>
        /// Adds a menu command by its "Orgs.*" name to the current container, which must already
        /// exist.
        /// </summary>
        private void InitSharedMenusBefore()
        {
            AppContainer.Instance.AddMenuItem(SystemManager.Instance.GetCommand("Orgs.Exit"));
        }

        private void InitSharedMenusAfter()
        {
            AppContainer.Instance.AddMenuItem(SystemManager.Instance.GetCommand("Orgs.Settings"));
        }

        /// <summary>
        /// Runs inside one transaction. If the reset flag is set and the master password matches,
        /// the stored license row is deleted and committed, and the check is skipped for this
        /// start. A wrong password or a cancelled prompt falls through to the normal check.
        /// </summary>
        private void SetDatabaseLicense()
        {
            splash.SetText("Проверка лицензии...");
            FbDatabase db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            db.Open();
            db.BeginTransaction();
            if (ResetDatabaseLicense)
            {
                Core.Forms.fmInputValue ipv = new Core.Forms.fmInputValue("Введите Мастер-пароль для сброса параметров:");
                if (ipv.ShowDialog() == DialogResult.OK)
                {
                    // The input must equal the fixed master password constant exactly; the
                    // comparison is case-sensitive.
                    if (ipv.Value == "<MASTER_PASSWORD>")
                    {
                        db.ExecuteSQLNonQuery("delete from app_settings where id = 'IXDARIA.DATABASE.LICENSE'");
                        db.Commit();
                        db.Close();
                        MessageBox.Show("Сброс параметров выполнен успешно!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Мастер-пароль введен не верно! Сброс параметров не выполнен!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // If the database already stores a license, it must match the license file. Otherwise
            // an identifier is built from the file and offered to the database.
            string dbIXDARIA_ID = GetDatabaseLicense(db);
            if (dbIXDARIA_ID != string.Empty)
            {
                CheckDatabaseLicense(db, dbIXDARIA_ID);
            }
            else
            {
                // The identifier is the settlement code, or "#" plus the district when there is no
                // settlement. For example, district 12 gives "#12". The "#" marks a district for
                // GetLicenseTitle and AnalyseDatabaseLicense.
                string curr = Licensing.Settlement;
                if (curr == string.Empty)
                {
                    curr = "#" + Licensing.District.ToString();
                }
                // If most addresses in the database belong to the licensed area, the identifier is
                // stored without asking. Otherwise the user confirms the license or opens the
                // license manager and the application exits.
                if (AnalyseDatabaseLicense(db, curr))
                {
                    AddDatabaseLicense(db, curr);
                }
                else
                {
                    string msgalt = "\r\nДа - лицензия установлена верная\r\nНет - лицензия установлена не верная, открыть окно выбора лицензии.";
                    if (MessageBox.Show("В программе установлена лицензия для " + GetLicenseTitle(db, curr) + ". Это верная лицензия?" + msgalt, "Проверка лицензии",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        AddDatabaseLicense(db, curr);
                    }
                    else
                    {
                        IXDARIA.Data.fmLicenseManager f = new IXDARIA.Data.fmLicenseManager();
                        f.OnlyRestart = true;
                        f.Run(null, EventArgs.Empty);
                        Application.Exit();
                    }
                }
            }
            db.Close();
        }

        /// <summary>
        /// Matches when curr equals the settlement, or equals the district once "#" is removed. In
        /// demo mode a mismatch is allowed silently. Otherwise it throws "Exitting", which
        /// InitProgram turns into a failed start, whether or not the dialog is opened.
        /// </summary>
        private void CheckDatabaseLicense(FbDatabase db, string curr)
        {
            if (Licensing.District.ToString() == curr.Replace("#", "") || Licensing.Settlement == curr)
            {
                return;
            }
            string msg = string.Format("Идентификатор базы данных не совпадает с данными в лицензии. Вы не можете продолжать работу. \r\nЧтобы возобновить работу продукта, требуется установить лицензию для {0}. \r\nОткрыть настройки программы? ", GetLicenseTitle(db, curr));
            if (!AppData.Service.DemoMode)
            {
                if (MessageBox.Show(msg, "Проверка лицензии", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    SystemManager.Instance.GetModule("IXDARIA.Admin").Run("DIALOG", "LICDB");
                    throw new Exception("Exitting");
                }
                else
                {
                    throw new Exception("Exitting");
                }
            }
        }

        /// <summary>
        /// A leading "#" means a district id, looked up by address_item_id. Anything else is
        /// treated as a settlement OKATO code. A missing row gives "не указан". curr must not be
        /// empty, since its first character is read.
        /// </summary>
        private string GetLicenseTitle(FbDatabase db, string curr)
        {
            string ret = string.Empty;
            if (curr[0] == '#')
            {
                object res = db.ExecuteSQLScalar("select coalesce(address_item_name, 'не указан') from address_item where address_item_id = '" + curr.Replace("#", "").Replace("'", "''") + "'");
                if (res == null)
                {
                    res = "не указан";
                }
                ret = "района: " + res.ToString();
            }
            else
            {
                object res = db.ExecuteSQLScalar("select coalesce(okrug_name, 'не указан') from okrug where okrug_okato = '" + curr.Replace("#", "").Replace("'", "''") + "'");
                if (res == null)
                {
                    res = "не указан";
                }
                ret = "поселения: " + res.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Counts the addresses whose address-item OKATO starts with the pattern from
        /// set_okato_like, and compares that with all addresses. A district id is first resolved to
        /// its OKATO; if no row is found, the literal "null" is used.
        /// </summary>
        private bool AnalyseDatabaseLicense(FbDatabase db, string okato)
        {
            bool isAi = false;
            if (okato[0] == '#')
            {
                object res = db.ExecuteSQLScalar("select address_item_okato from address_item where address_item_id = '" + okato.Replace("#", "").Replace("'", "''") + "'");
                if (res == null)
                {
                    res = "null";
                }
                okato = res.ToString();
                isAi = true;
            }
            string sql = "select count(a.address_id) from address a left join address_item ai on (ai.address_item_id = a.address_item_id) where ai.address_item_okato like (select okato from set_okato_like('" + okato.Replace("'", "''") + "'))||'%'";
            int count = (int)(db.ExecuteSQLScalar(sql));
            int everyone = (int)db.ExecuteSQLScalar("select count(a.address_id) from address a");
            // A settlement needs at least 90% of addresses and a district at least 20%. For
            // example, with 1000 addresses a settlement needs 900 matches and a district needs
            // 200.
            if (!isAi)
            {
                if (count < everyone * 0.9)
                {
                    return false;
                }
            }
            else
            {
                if (count < everyone * 0.2)//Если подключена лицензия только на часть района
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Stores the encrypted identifier and calls CommitRetaining. The transaction stays open
        /// for the rest of SetDatabaseLicense.
        /// </summary>
        private void AddDatabaseLicense(FbDatabase db, string DbID)
        {
            IXDARIACypher cipher = new IXDARIACypher();
            string encoded = cipher.EncryptString(DbID);
            cipher.Dispose();
            db.ExecuteSQLNonQuery("INSERT INTO APP_SETTINGS (ID, VAL) VALUES ('IXDARIA.DATABASE.LICENSE','" + encoded.Replace("'", "''") + "')");
            db.CommitRetaining();
        }

        /// <summary>
        /// Decrypts the stored value, reduces it with Licensing.GetOnlyDC, and trims it. It returns
        /// an empty string when there is no row, which tells SetDatabaseLicense to create one.
        /// </summary>
        private string GetDatabaseLicense(FbDatabase db)
        {
            object res = db.ExecuteSQLScalar("select val from app_settings where id = 'IXDARIA.DATABASE.LICENSE'");
            if (res != null)
            {
                IXDARIACypher cipher = new IXDARIACypher();
                string value;
                value = cipher.DecryptString(res.ToString());
                cipher.Dispose();
                value = Licensing.GetOnlyDC(value);
                return value.Trim();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
