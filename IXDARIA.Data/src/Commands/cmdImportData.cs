using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Импорт (слияние) данных другой базы; выполняется с повышенными правами, после успешного приема программа перезапускается
    /// </summary>
    [CommandAttribute("Сервис.Импорт и экспорт.Импорт данных")]
    public class cmdImportData : IModuleCommand {

        public IModule WorkModule { get; set; }

        public void Execute() {
            // 1 - данные приняты, программа перезапускается на обновленной базе
            if (ElevatedOperations.BaseFusion() == 1) {
                Application.Restart();
                Environment.Exit(1);
            }
        }

        public void Execute(object sender, EventArgs e) {
            // прием идет после закрытия меню: Mono держит захват мыши меню, пока работает обработчик, а мастер копии
            // с повышенными правами ждет мышь
            ((ToolStripItem)sender).Owner.BeginInvoke(new Action(Execute));
        }

        public string Hint {
            get { return "Прием данных из другой базы Регистр МО"; }
        }

        public Image Icon {
            get { return null; }
        }

        public string Name {
            get { return "Сервис.Импорт и экспорт.Импорт данных"; }
        }

        public string Title {
            get { return "Импорт данных"; }
        }

        public string MenuPath {
            get { return "Сервис/Импорт и экспорт"; }
        }
    }
}
