/*
 * Menu command under Файл that marks the session as changing user and closes the main form of the
 * module it is attached to; the remaining members only give its menu texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Смена пользователя: главное окно закрывается, и программа возвращается к окну входа
    /// </summary>
    [CommandAttribute("Файл.Смена пользователя")]
    public class cmdChangeUser : IModuleCommand {

        public IModule WorkModule { get; set; }

        public void Execute() {
            // The flag is set before Close so it is already visible while the form closes;
            // WorkModule must be set and implement IMainModule, or the cast or call throws.
            AppData.Service.IsUserChanging = true;
            ((IMainModule)WorkModule).MainForm.Close();
        }

        /// <summary>
        /// Menu event form; sender and arguments are ignored.
        /// </summary>
        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Вход в программу под другим пользователем"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Файл.Смена пользователя"; }
        }

        public string Title {
            get { return "Смена пользователя"; }
        }

        public string MenuPath {
            get { return "Файл"; }
        }
    }
}
