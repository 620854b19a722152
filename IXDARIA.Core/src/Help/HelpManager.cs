using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Data.OleDb;
using Autofac;

namespace IXDARIA.Core.Help
{
    /// <summary>
    /// Показ справки из каталога справки
    /// </summary>
    public static class HelpManager
    {
        public static string HelpFolder { get; set; }

        /// <summary>
        /// Открывает раздел справки topic (файл в каталоге справки); пустой topic - каталог справки
        /// </summary>
        public static void ExecuteHelp(string topic)
        {
            string target = string.IsNullOrEmpty(topic) ? HelpFolder : System.IO.Path.Combine(HelpFolder, topic);
            if (!System.IO.File.Exists(target) && !System.IO.Directory.Exists(target))
            {
                MessageBox.Show("Не найдена справка: " + target, "Справка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            System.Diagnostics.Process.Start(target);
        }
    }
}
