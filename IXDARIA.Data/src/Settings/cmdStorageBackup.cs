/*
 * Backs up the file-storage database when the registered command is run. It shows a wait form and
 * opens a Firebird connection built from the storage connection string. It makes sure the backup
 * folder exists and writes a silent backup there under a generated file name, then closes the
 * connection and the wait form.
 */
using System;
using System.Drawing;
using System.IO;

namespace IXDARIA.Data.Settings
{
    [IXDARIA.Core.Kernel.Command("IXDARIA.Admin.Db.StorageBackup")]
    public class cmdStorageBackup : IXDARIA.Core.Kernel.ICommand
    {
        public void Execute()
        {
            IXDARIA.Core.Forms.WaitForm.Show("Создание резервной копии базы данных...");

            IXDARIA.Core.Database.FbDatabase _Db = new IXDARIA.Core.Database.FbDatabase(
                AppData.Settings.Database.Storage.GetConnectionString());
            // The backup options point at this folder, so it is created first if it is missing.
            if (!Directory.Exists(AppData.Constants.Paths.DatabaseBackupFolder))
                Directory.CreateDirectory(AppData.Constants.Paths.DatabaseBackupFolder);


            // The file name comes from the path constants on each run, and the folder is passed
            // separately as the target directory.
            IXDARIA.Core.Database.BackupOptions backopt = new IXDARIA.Core.Database.BackupOptions(
                AppData.Constants.Paths.GetDatabaseStorageBackupFileName(),
                AppData.Constants.Paths.DatabaseBackupFolder);

            // Silent mode is set because the wait form is already on screen.
            backopt.SilentMode = true;
            // Open, backup and close run in sequence without try/finally, so an exception from the
            // backup leaves the method before Close is called.
            _Db.Open();
            _Db.BackupDatabase(backopt);
            _Db.Close();

            IXDARIA.Core.Forms.WaitForm.Show("Создание резервной копии базы данных...");
            IXDARIA.Core.Forms.WaitForm.Close();
        }

        public void Execute(object sender, EventArgs e)
        {
            // The event-handler overload ignores sender and arguments and does the same work as
            // the parameterless call.
            Execute();
        }

        public string Hint
        {
            get 
            {
                return "Резервирование хранилища файлов";
            }
        }

        public Image Icon
        {
            get 
            {
                return null;
            }
        }

        public string Name
        {
            get { return "IXDARIA.Admin.Db.StorageBackup"; }
        }

        public string Title
        {
            get { return "Резервирование хранилища файлов"; }
        }

        public string MenuPath
        {
            get { return "Сервис/База данных"; }
        }
    }
}
