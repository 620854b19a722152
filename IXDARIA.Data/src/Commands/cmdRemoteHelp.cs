/*
 * Menu command under Справка that starts the Windows remote assistance program from the system
 * folder, or shows an information message when that file is absent; the remaining members only
 * give its menu texts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Запускает удаленного помощника Windows (msra.exe), чтобы специалист подключился к компьютеру;
    /// если его на компьютере нет, сообщает об этом
    /// </summary>
    [CommandAttribute("Справка.Удаленный помощник")]
    public class cmdRemoteHelp : IModuleCommand {

        public IModule WorkModule { get; set; }

        /// <summary>
        /// Built from the system folder on each access, for example C:\Windows\system32 gives
        /// C:\Windows\system32\msra.exe.
        /// </summary>
        public static string RemoteHelpFile {
            get { return Path.Combine(Environment.SystemDirectory, "msra.exe"); }
        }

        public void Execute() {
            // Checking first shows a readable message instead of letting Process.Start throw on a
            // missing file.
            if (!File.Exists(RemoteHelpFile)) {
                MessageBox.Show("Программа удаленного помощника не установлена на этом компьютере.", "Удаленный помощник",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Started without arguments; the command does not wait for it to exit.
            System.Diagnostics.Process.Start(RemoteHelpFile);
        }

        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Подключение специалиста поддержки к компьютеру"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Справка.Удаленный помощник"; }
        }

        public string Title {
            get { return "Удаленный помощник"; }
        }

        public string MenuPath {
            get { return "Справка"; }
        }
    }
}
