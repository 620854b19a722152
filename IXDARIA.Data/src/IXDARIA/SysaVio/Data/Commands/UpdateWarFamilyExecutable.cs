/*
 * Runs UpdateWarFamilyModule on a temp copy of the local Firebird database and puts that copy in
 * place of the live file if the module succeeds. It follows the same order as
 * BaseFusionExecutable: check that the server is local, copy the live file to the temp file, run
 * the module, then stop the server, overwrite the live file and restart the server. Execute
 * returns 1 on success, -2 when the database is not local, and -3 when ReceiveData fails.
 * ReceiveData itself returns 0, -1 when the module result is not "0", or -2 when a copy fails.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.Core.Database.BaseFusion;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using static IXDARIA.Data.AppData;

namespace IXDARIA.SysaVio.Data.Commands
{
    public class UpdateWarFamilyExecutable
    {
        #region Методы
        /// <summary>
        /// Points at the temp copy, so the module's changes reach the live database only through
        /// the final file copy.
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
                // Replaces any earlier temp copy with the current live file.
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
                return -2;
            }
            WaitForm.Close();
            // Only the connection string is passed; unlike the fusion flow, no check module, log
            // file or map file is set.
            IModule mod = new UpdateWarFamilyModule();
            mod.Run(ConStr);
            // A result other than "0" stops here with -1, before the server is touched, so the
            // live file stays as it was.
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
            // The server is stopped before the live file is overwritten with the temp copy.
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
                MessageBox.Show("При завершении принятия данных произошла ошибка:" + ex.Message, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -2;
            }
            finally
            {
                // Starts the server again even when the overwrite threw.
                WaitForm.Show("Запуск сервера баз данных Firebird...");
                FbDatabase.StartFbServer();
                WaitForm.Close();
            }
            return 0;
        }
        #endregion
        public int Execute()
        {
            // Refused unless the database server is on this machine, because the live file is
            // replaced by its local path.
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
                MessageBox.Show($"Прием данных успешно завершен!{'\r'}" +
                    $"Сейчас программа будет перезапущена!", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 1 signals success; the message says the program will be restarted.
                return 1;
            }
            else
                return -3;
        }
    }
}
