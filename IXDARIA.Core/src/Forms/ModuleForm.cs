using System;
using System.Windows.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Главная форма модуля
    /// </summary>
    public class ModuleForm : Form, IModuleForm
    {
        public IModule Module { get; set; }

        /// <summary>
        /// Поиск элемента управления формы по имени (включая вложенные); null, если не найден
        /// </summary>
        public Object FindControl(string controlName)
        {
            Control[] found = this.Controls.Find(controlName, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}
