/*
 * Merges incoming data into the local Firebird database by working on a copy. Execute first checks
 * that the database server is local, then calls ReceiveData. ReceiveData copies the live database
 * file to a temp file and runs FusionModule on that copy, with CheckFusionData as its check module
 * and a log file. The map file is chosen by the static FusionModule.IsModuleWar flag. Only if the
 * module reports result "0" is the Firebird server stopped, the temp file copied over the live
 * file, and the server started again. Execute returns 1 on success, -2 when the database is not
 * local, and -3 when ReceiveData fails.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.Core.Database.BaseFusion;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using static IXDARIA.Data.AppData;
using FusionModule = IXDARIA.Core.Database.BaseFusion.FusionModule;

namespace IXDARIA.SysaVio.Data.Commands
{
    public class BaseFusionExecutable
    {
        #region Методы
        /// <summary>
        /// Connects to the temp copy, not the live database, so the fusion never writes to the live
        /// file directly. A new string is built on every read.
        /// </summary>
        private string ConStr => new FbConnectionStringBuilder
        {
            Charset = "WIN1251",
            Database = Constants.Paths.BaseFusionTempDatabaseFile,
            DataSource = "localhost",
            Dialect = 3,
            Password = "masterkey",
            UserID = "SYSDBA"
        }.ConnectionString;

        private int ReceiveData()
        {
            WaitForm.Show("Создание временной копии базы данных...");
            try
            {
                Thread.Sleep(1000);
                if (!Directory.Exists(Constants.Paths.BaseFusionDataFolder))
                {
                    Directory.CreateDirectory(Constants.Paths.BaseFusionDataFolder);
                }
                // Overwrites any temp copy left by an earlier run, so every run starts from the
                // current live data.
                File.Copy(Settings.Database.DbFile,
                    Constants.Paths.BaseFusionTempDatabaseFile, true);
                Thread.Sleep(1000);
            }
            catch
            {
                WaitForm.Close();
                MessageBox.Show(
                    "При создании временной копии базы данных произошла ошибка.\r\nПерезапустите программу, а " +
                    "затем повторите попытку запуска импорта данных.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // -2 marks a failure to make the copy; the live database has not been touched yet.
                return -2;
            }
            WaitForm.Close();
            IModule mod = new FusionModule();
            // FusionModule reads these parameters: CheckFusionData runs before the merge, and its
            // Result of "CANCEL" or "OK" gates it.
            mod.Parameters["CheckModule"] = new CheckFusionData();
            mod.Parameters["LogFile"] = Constants.Paths.BaseFusionLogFile;
            // War mode, set by _BaseFusionWar, switches to a separate map file; everything else in
            // the flow is the same.
            if (FusionModule.IsModuleWar)
            {
                mod.Run(ConStr, Constants.Paths.BaseFusionWarMapFile);
            }
            else
            {
                mod.Run(ConStr, Constants.Paths.BaseFusionMapFile);
            }
            
            // The result is compared as text with "0". Any other value returns -1 and leaves the
            // live file as it was.
            if (mod.Parameters["Result"].ToString() != 0.ToString())
            {
                return -1;
            }
            WaitForm.Show("Подготовка к подтверждению данных...");
            Thread.Sleep(2000);
            WaitForm.Close();
            //Копируем временную базу данных на место основной
            WaitForm.Show("Остановка сервера баз данных Firebird...");
            Thread.Sleep(5000);
            // The server is stopped before the live file is overwritten, so the file is not in use
            // during the copy.
            FbDatabase.StopFbServer();
            try
            {
                WaitForm.Show("Подтверждение изменений в базе данных...");
                Thread.Sleep(5000);
                File.Copy(Constants.Paths.BaseFusionTempDatabaseFile,
                    Settings.Database.DbFile, true);
                Thread.Sleep(2000);
            }
            catch (Exception ex)
            {
                WaitForm.Close();
                MessageBox.Show("При завершении принятия данных произошла ошибка:"+ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            finally
            {
                // Runs whether the overwrite succeeded or failed, so the server is always started
                // again after being stopped.
                WaitForm.Show("Запуск сервера баз данных Firebird...");
                FbDatabase.StartFbServer();
                WaitForm.Close();
            }
            return 0;

        }
        #endregion
        public int Execute()
        {
            // The copy-and-replace works on the database file by its local path, so it is refused
            // unless the server runs on this machine.
            if (!Settings.Database.LocalServer)
            {
                MessageBox.Show("Невозможно запустить модуль принятия данных:\r\n" +
                                " - База данных комплекса находится не на этом компьютере.\r\n" +
                                "Чтобы принять данные в базу нужно запустить процесс на компьютере, " +
                                "на котором расположена база. Если база данных находится на " +
                                "выделенном сервере, обратитесь к разработчику по телефонам " +
                                $"{IXDARIA.Data.AppVersion.DevPhone}, {IXDARIA.Data.AppVersion.DevAdditionalPhone} за консультацией.",
                                "Прием данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            if (ReceiveData() == 0)
            {
                MessageBox.Show($"Прием данных успешно завершен! {'\r'}" +
                    $"Выполните в модуле 'Похозяйтсвенный учет' операцию " +
                    $"'Устранение повторений ФЛ в справочнике'(п. " +
                    $"Меню - Сервис).{'\r'}" +
                    $"Сейчас программа будет перезапущена!", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 1, not 0, reports success; the message tells the user the program will now
                // restart.
                return 1;
            }
            else
                return -3;
        }
    }
}
