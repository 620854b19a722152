/*
 * Menu command under Файл that ends the program through Application.Exit; the remaining members
 * only give its menu name, title and hint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Завершение работы программы
    /// </summary>
    [CommandAttribute("Файл.Выход")]
    public class cmdExit : IModuleCommand {

        public IModule WorkModule { get; set; }

        public void Execute() {
            // Application.Exit closes open forms and stops the message loops rather than ending
            // the process at once, so the call returns.
            Application.Exit();
        }

        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Выход из программы"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Файл.Выход"; }
        }

        public string Title {
            get { return "Выход"; }
        }

        public string MenuPath {
            get { return "Файл"; }
        }
    }
}
