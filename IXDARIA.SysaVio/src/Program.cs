/*
 * Handles process startup and shutdown for the desktop application. Main first checks for a
 * command-line "Elevate" request and, if present, hands it off and returns that exit code.
 * Otherwise it installs global error handlers, converts settings files and writes the install path
 * to the registry. It then uses a named mutex to refuse a second copy, and passes control to
 * ProgramConsole, optionally with the database-license reset flag set. On exit it deletes exported
 * report files and, for a local database server, writes a dated Firebird backup and prunes older
 * backups so the newest 15 files remain.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using IXDARIA.Data;
using IXDARIA.Core;
using Autofac;
using IXDARIA.Core.Kernel;
using System.Security.Principal;
using IXDARIA.Data.SettingsConverter;
using System.Threading;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the named mutex stays referenced for the whole process;
        /// InstanceExists assigns it, and a second process then sees the name as already taken.
        /// </summary>
        private static Mutex mutex = null;
       
        /// <summary>
        /// When false, WritePathToRegistry also records the program build date as the
        /// "LastUpdating" registry value.
        /// </summary>
        private static bool TestUpdate = false;

        /// <summary>
        /// Returns -1 when another copy is running, 0 after a normal run, or the result of
        /// ElevatedOperations in elevated mode.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Elevated mode needs at least two arguments, for example "Elevate" plus an operation.
            // It returns before the error handlers, mutex and UI are set up, so a helper process
            // never collides with the running instance.
            if (args.Length > 1)
            {
                if (args[0] == "Elevate")
                {
                    ElevatedOperations eo = new ElevatedOperations();
                    return eo.ProceedArgs(args);
                }   
            }   
            // CatchException routes UI-thread exceptions to Application_ThreadException instead of
            // ending the process. Non-UI-thread exceptions reach CurrentDomain_UnhandledException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
         
            // Перемещаем файлы настроек если необходимо
            Converter.Run();

            // Runs before the single-instance check, so even a rejected second launch refreshes
            // the registry values.
            WritePathToRegistry();
            // Shows the wait form for about 100 ms while the mutex check happens, then closes it
            // before any message box can appear.
            Core.Forms.WaitForm.Show("Поиск копий программы...");
            System.Threading.Thread.Sleep(100);
            Core.Forms.WaitForm.Close();
            if (InstanceExists())
            {
                MessageBox.Show("Программа уже запущена!\r\nВы пытаетесь запустить вторую копию программы, что является недопустимым.\r\nЕсли программа не видна на экране, то это означает, что она свернута. Попробуйте найти ее на панели задач и развернуть на весь экран.",
                    "Запуск повторной копии", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
            // Subscribed only after the instance check, so a rejected second copy never runs the
            // print cleanup or the backup on its way out.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            ProgramConsole pc = new ProgramConsole();
            // "RESETDBLIC" is matched case-insensitively, so "resetdblic" also works. It needs
            // only one argument, unlike the two-argument Elevate path.
            if (args.Length > 0)
            {
                if (args[0].ToUpper() == "RESETDBLIC")
                {
                    pc.ResetDatabaseLicense = true;
                }
            }
            pc.Run();
            return 0;
        }

        /// <summary>
        /// If ExceptionObject is not an Exception, the cast throws, and the catch reports that cast
        /// exception instead.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                IXDARIA.Data.AppData.BugTracker.ShowError(ex);
            }
            catch (Exception ex)
            {
                AppData.BugTracker.ShowError(ex);
            }
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            AppData.BugTracker.ShowError(e.Exception);
        }

        /// <summary>
        /// createNew is false when a mutex named "SysaVio" already exists in the session, for
        /// example one held by a running copy. That case returns true.
        /// </summary>
        private static bool InstanceExists()
        {
            bool createNew;
            mutex = new Mutex(false, "SysaVio", out createNew);
            return !createNew;
        }

        /// <summary>
        /// Writes both values under HKEY_CURRENT_USER, so each Windows user gets their own copy.
        /// </summary>
        private static void WritePathToRegistry()
        {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\IXDARIA\\SysaVio\\", "Path", AppData.Constants.Paths.AppFolder, RegistryValueKind.String);
            if (!TestUpdate)
            {
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\IXDARIA\\SysaVio\\", "LastUpdating", AppVersion.ProgramDate.ToShortDateString(), RegistryValueKind.String);
            }
        }

        /// <summary>
        /// Empties the report export folder. Files that cannot be deleted, for example because they
        /// are still open, are skipped silently.
        /// </summary>
        private static void ClearPrints()
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(AppData.Constants.Paths.ReportsExportFolder);
            foreach (System.IO.FileInfo f in di.GetFiles("*"))
            {
                try
                {
                    System.IO.File.Delete(f.FullName);
                }
                catch { }
            }
        }
        /// <summary>
        /// The backup runs only when the database server is local. For a remote server, only the
        /// print cleanup happens.
        /// </summary>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            ClearPrints();

            if (!AppData.Settings.Database.LocalServer)
            {
                return;
            }
            try
            {
                // The name has day resolution, so every exit on the same day writes to the same
                // file name "backup_yyyyMMdd.fbk".
                string backupFile = "backup_" + DateTime.Now.ToString("yyyyMMdd") + ".fbk";
                if (!System.IO.Directory.Exists(AppData.Constants.Paths.DatabaseBackupFolder))
                {
                    System.IO.Directory.CreateDirectory(AppData.Constants.Paths.DatabaseBackupFolder);
                }
                Core.Database.BackupOptions opt = new Core.Database.BackupOptions(backupFile, AppData.Constants.Paths.DatabaseBackupFolder);
                opt.SilentMode = true;
                // Also passes the configured copy folder, so the backup can additionally be copied
                // outside the backup folder.
                opt.ExternalBackupFile = AppData.Settings.Database.BackupCopyFolder;
                FbDatabase _db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
                _db.Open();
                _db.BackupDatabase(opt);
                _db.Close();
                _db.Dispose();
                System.IO.DirectoryInfo dirs = new System.IO.DirectoryInfo(AppData.Constants.Paths.DatabaseBackupFolder);
                // Pruning starts only when there are more than 25 .fbk files. The sort and the
                // deletion then cover every file in the folder, whatever its extension.
                if (dirs.GetFiles("*.fbk").Length > 25)
                {
                    try
                    {
                        System.IO.FileInfo[] ar = dirs.GetFiles();
                        Array.Sort(ar, CompareFileInfo);
                        // After the newest-first sort this deletes indexes from Length-1 down to
                        // 15, keeping the first 15. For example, 30 files leads to 15 deletions
                        // and leaves 15. Each delete failure is ignored.
                        for (int ii = ar.Length; ii > 15; ii--)
                        {
                            try
                            {
                                System.IO.File.Delete(ar[ii - 1].FullName);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Во время резервирования базы данных произошла ошибка. Возможно повреждена рабочая база данных. Обратитесь к вашему системному администратору.\r\nТекст ошибки: " + ex.Message, "Ошибка создания резервной копии", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The parameters are named in reverse order (b is the first argument, a the second), so
        /// the sort is by creation time descending: newest first. A null argument sorts after a
        /// non-null one.
        /// </summary>
        private static int CompareFileInfo(System.IO.FileInfo b, System.IO.FileInfo a)
        {
            if (a == null && b == null)
            {
                return 0;
            }
            if (a == null && b != null)
            {
                return -1;
            }
            if (a != null && b == null)
            {
                return 1;
            }
            if (a.CreationTime == b.CreationTime)
            {
                return 0;
            }
            if (a.CreationTime < b.CreationTime)
            {
                return -1;
            }
            if (a.CreationTime > b.CreationTime)
            {
                return 1;
            }
            return 0;
        }

    }
}
