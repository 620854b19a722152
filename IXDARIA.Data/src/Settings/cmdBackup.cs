/*
 * Backs up the application's database as the "Сервис/База данных" menu command registered under
 * IXDARIA.Admin.Db.Backup. Execute shows a wait form, makes sure the backup folder exists, builds
 * backup options from the configured file name and folder, then opens the connection, runs the
 * backup and closes it before closing the wait form.
 */
using System;
using System.Drawing;
using System.IO;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Settings {
    [CommandAttribute("IXDARIA.Admin.Db.Backup")]
    public class cmdBackup : ICommand {
        public void Execute() {
            WaitForm.Show("Создание резервной копии базы данных...");

            var db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            // The folder is created before the options point the backup into it.
            if (!Directory.Exists(AppData.Constants.Paths.DatabaseBackupFolder)) {
                Directory.CreateDirectory(AppData.Constants.Paths.DatabaseBackupFolder);
            }

            var p = new BackupOptions(AppData.Constants.Paths.GetDatabaseBackupFileName(), AppData.Constants.Paths.DatabaseBackupFolder);
            p.SilentMode = true;

            db.Open();
            db.BackupDatabase(p);
            db.Close();

            WaitForm.Show("Создание резервной копии базы данных...");
            WaitForm.Close();
        }

        /// <summary>
        /// Lets the command be wired to a click event; sender and e are ignored.
        /// </summary>
        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Резервирование базы данных"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "IXDARIA.Admin.Db.Backup"; }
        }

        public string Title {
            get { return "Резервирование базы данных"; }
        }

        public string MenuPath {
            get { return "Сервис/База данных"; }
        }
    }
}
