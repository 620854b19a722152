/*
 * Restores the database as a "Сервис/База данных" menu command, delegating the work to
 * ElevatedOperations.RestoreDb and restarting the application when that call reports 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Settings {
    [CommandAttribute("IXDARIA.Admin.Db.Restore")]
    public class cmdRestore : ICommand {

        public void Execute() {
            var res = ElevatedOperations.RestoreDb();

            // Only a result of 1 triggers the restart; any other value leaves the running instance
            // as it is.
            if (res == 1) {
                Application.Restart();
                // Application.Restart starts a new instance, and this call then ends the current
                // process with exit code 1.
                Environment.Exit(1);
            }
        }

        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Восстановление базы данных"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "IXDARIA.Admin.Db.Restore"; }
        }

        public string Title {
            get { return "Восстановление базы данных"; }
        }

        public string MenuPath {
            get { return "Сервис/База данных"; }
        }
    }
}
