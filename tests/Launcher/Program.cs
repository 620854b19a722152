using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Autofac;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Data;
using IXDARIA.SysaVio;

namespace IXDARIA.Launcher
{
    /// <summary>
    /// Запуск модуля программы за проверкой лицензии (для проб и тестов):
    /// Launcher.exe ЛОГИН МОДУЛЬ, где МОДУЛЬ - имя или номер AuthTypes (например: mp MP)
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // повышенные операции (ElevatedOperations.Run запускает этот же exe с "Elevate ...") - как в Program.Main
            if (args.Length > 1 && args[0] == "Elevate")
                return new ElevatedOperations().ProceedArgs(args);
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Launcher.exe LOGIN MODULE (MODULE: AuthTypes name or number, e.g. MP or 80)");
                return 2;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => AppData.BugTracker.ShowError(e.Exception);

            var pc = new ProgramConsole();
            // то же, что ProgramConsole.Run до цикла окна входа
            SettingsItems.Load();
            AppData.InitContainer(new AutofacContainerBuilder(AppData.Settings).Build());
            Call(pc, "LoadSharedSettings");
            // местоположение, которое дала бы лицензия (как его копирует ProgramConsole.SetLicenseLocation):
            // область, район и сельское поселение из db/seed.sql; файл лицензии не создается
            AppData.Settings.Region.Region = "1";
            AppData.Settings.Region.District = "2";
            AppData.Settings.Region.ShowDistrict = true;
            AppData.Settings.Region.Settlement = "99201804000";
            AppData.Settings.Region.ShowSettlement = true;
            AppData.Settings.SaveSettings();
            Core.SystemManager.Init(AppData.Container);
            Core.Reports.ReportManager.Init(AppData.Container);
            Core.Database.DBEvents.Init();
            Core.Help.HelpManager.HelpFolder = AppData.Constants.Paths.HelpFolder;

            var ui = new UserInfo { AuthType = (AuthTypes)Enum.Parse(typeof(AuthTypes), args[1], true), ID = FindUser(args[0], args[1]) };
            if (ui.ID == null)
            {
                Console.Error.WriteLine("user '" + args[0] + "' with module " + args[1] + " not found in AUTH_USERS / AUTH_USERS_ACCESS");
                return 1;
            }
            // как после выбора модуля в окне входа (Splash.doSelectModule)
            AppData.Service.AuthType = ui.AuthType;
            AppData.Service.UserID = ui.ID;
            var splashField = typeof(ProgramConsole).GetField("splash", BindingFlags.NonPublic | BindingFlags.Instance);
            var splash = AppData.Container.Resolve<Splash>();
            splashField.SetValue(pc, splash);
            Call(pc, "InitReports");
            Call(pc, "InitModule", ui);
            splash.Dispose();
            if (pc.MainForm != null)
                Application.Run(pc);
            // смена пользователя или модуля: назад к окну входа, как в цикле ProgramConsole.Run
            while (AppData.Service.IsUserChanging || AppData.Service.IsModuleChanging)
            {
                Core.Kernel.AppContainer.Instance = null;
                AppData.Service.IsUserChanging = false;
                splash = AppData.Container.Resolve<Splash>();
                splashField.SetValue(pc, splash);
                splash.InitModule = (LoginEventHandler)Delegate.CreateDelegate(typeof(LoginEventHandler), pc, "InitModule");
                if (splash.ShowDialog() == DialogResult.OK)
                    Application.Run(pc);
                splash.Dispose();
            }
            return 0;
        }

        private static void Call(ProgramConsole pc, string method, params object[] args)
        {
            try
            {
                typeof(ProgramConsole).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pc, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// Код пользователя с правом на модуль
        /// </summary>
        private static string FindUser(string login, string module)
        {
            using (var con = new FbConnection(AppData.Settings.Database.GetConnectionString()))
            {
                con.Open();
                var cmd = new FbCommand("select u.auth_users_id from auth_users u join auth_users_access a on (a.auth_users_id = u.auth_users_id) where u.auth_name = @name and a.right_id = @right", con);
                cmd.Parameters.AddWithValue("@name", login);
                cmd.Parameters.AddWithValue("@right", (int)(AuthTypes)Enum.Parse(typeof(AuthTypes), module, true));
                return cmd.ExecuteScalar()?.ToString();
            }
        }
    }
}
