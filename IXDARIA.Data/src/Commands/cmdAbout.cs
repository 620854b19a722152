/*
 * Menu command under Справка that looks up the IXDARIA.About module through the system manager and
 * runs it; the other members only supply its menu name, title and hint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Окно "О программе" (модуль IXDARIA.About, если он есть)
    /// </summary>
    [CommandAttribute("Справка.О программе")]
    public class cmdAbout : IModuleCommand {

        public IModule WorkModule { get; set; }

        public void Execute() {
            IModule about = SystemManager.Instance.GetModule("IXDARIA.About");
            // If no module with that name is registered, the command silently does nothing.
            if (about != null)
                about.Run();
        }

        /// <summary>
        /// Menu event form; sender and arguments are ignored.
        /// </summary>
        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "О программе"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Справка.О программе"; }
        }

        public string Title {
            get { return "О программе"; }
        }

        public string MenuPath {
            get { return "Справка"; }
        }
    }
}
