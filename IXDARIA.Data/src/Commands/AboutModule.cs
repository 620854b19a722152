/*
 * Shows the "About" message box for the module registered as IXDARIA.About, built from program
 * name and version, licence data and developer information.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Commands {
    /// <summary>
    /// Окно "О программе": название, версия, лицензия и сведения о разработчике
    /// </summary>
    [Module("IXDARIA.About")]
    public class AboutModule : Module {

        public AboutModule() {
            _Name = "IXDARIA.About";
        }

        /// <summary>
        /// Nothing to prepare; all text is built when Run is called.
        /// </summary>
        public override void InitModule(params object[] Parameters) {
        }

        public override void Run(params object[] Parameters) {
            MessageBox.Show(Text, "О программе", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string Text {
            get {
                // With a licence, shows its number, owner and support end date as dd.MM.yyyy;
                // otherwise a fixed no-licence line.
                string license = Licensing.LicenseExists
                    ? $"Лицензия № {Licensing.LicenseNumber}, владелец: {Licensing.Title}, поддержка до {Licensing.EndDate:dd.MM.yyyy}"
                    : "Лицензия отсутствует";
                // Sections are separated by blank lines with Windows line ends.
                return $"{AppVersion.ProgramName}\r\nВерсия {AppVersion.ProgramDisplayVersion}\r\n\r\n{license}\r\n\r\n" +
                    $"{AppVersion.DevRights}\r\n\r\n{AppVersion.AssemblyDevInfo()}";
            }
        }
    }
}
