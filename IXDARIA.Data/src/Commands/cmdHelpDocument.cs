/*
 * Menu command under Справка that opens the help PDF from the program's Help folder with whatever
 * program the system associates with that file type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Открывает документ справки программой, связанной с его типом
    /// </summary>
    [CommandAttribute("Справка.Справка по программе RTF")]
    public class cmdHelpDocument : IModuleCommand {

        public IModule WorkModule { get; set; }

        public void Execute() {
            // The path is passed straight to the shell; a missing file or no associated program
            // makes Process.Start throw out of Execute.
            System.Diagnostics.Process.Start(AppData.Constants.Paths.HelpDocumentFile);
        }

        /// <summary>
        /// Menu event form; sender and arguments are ignored.
        /// </summary>
        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Руководство пользователя"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Справка.Справка по программе RTF"; }
        }

        public string Title {
            get { return "Справка по программе"; }
        }

        public string MenuPath {
            get { return "Справка"; }
        }
    }
}
