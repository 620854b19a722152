/*
 * Makes a database backup on program entry at most once a day, and only when the settings point to
 * a local server. BackupRequest checks the backup folder for a backup written today, then creates
 * the folder and calls the database's BackupDatabase with a time-stamped file name while a wait
 * window is shown.
 */
using System;
using System.IO;
using System.Linq;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.BackupManager
{
    /// <summary>
    /// Резервная копия базы при входе в программу: не чаще раза в день, только для локального сервера
    /// </summary>
    public class DBBackupManager
    {
        private readonly FbDatabase _database;

        public DBBackupManager(FbDatabase database)
        {
            _database = database;
        }

        public void BackupRequest()
        {
            if (!AppData.Settings.Database.LocalServer)
                return;
            string folder = AppData.Constants.Paths.DatabaseBackupFolder;
            // A backup counts as done if any .fbk file in the folder was last written today; a
            // missing folder means no backup yet.
            if (Directory.Exists(folder) &&
                new DirectoryInfo(folder).GetFiles("*.fbk").Any(f => f.LastWriteTime.Date == DateTime.Today))
                return;

            WaitForm.Show("Создание резервной копии базы данных...");
            try
            {
                Directory.CreateDirectory(folder);
                BackupOptions options = new BackupOptions(AppData.Constants.Paths.GetDatabaseBackupFileName(), folder);
                options.SilentMode = true;
                _database.BackupDatabase(options);
            }
            finally
            {
                // The wait window is closed even when the backup throws, and the exception still
                // leaves the method.
                WaitForm.Close();
            }
        }
    }
}
