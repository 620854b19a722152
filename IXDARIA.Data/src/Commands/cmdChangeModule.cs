/*
 * Menu command under Файл that marks the session as changing module and closes the main form of
 * the module it is attached to; the remaining members only give its menu texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Смена модуля: главное окно закрывается, и программа возвращается к выбору модуля
    /// </summary>
    [CommandAttribute("Файл.Изменить модуль")]
    public class cmdChangeModule : IModuleCommand {

        public IModule WorkModule { get; set; }

        public void Execute() {
            // The flag is set before Close so it is already visible while the form closes;
            // WorkModule must be set and implement IMainModule, or the cast or call throws.
            AppData.Service.IsModuleChanging = true;
            ((IMainModule)WorkModule).MainForm.Close();
        }

        /// <summary>
        /// Menu event form; sender and arguments are ignored.
        /// </summary>
        public void Execute(object sender, EventArgs e) {
            Execute();
        }

        public string Hint {
            get { return "Переход в другой модуль без повторного входа"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Файл.Изменить модуль"; }
        }

        public string Title {
            get { return "Изменить модуль"; }
        }

        public string MenuPath {
            get { return "Файл"; }
        }
    }
}
