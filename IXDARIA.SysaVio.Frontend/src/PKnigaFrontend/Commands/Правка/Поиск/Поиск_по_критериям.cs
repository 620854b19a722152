/*
 * Menu command under "Правка" that forwards to a system-wide search command, passing it the work
 * module's current address item ID and a fixed tree name before running it.
 */
using System;
using System.Drawing;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using System.Windows.Forms;
using IXDARIA.SysaVio.Data;


namespace IXDARIA.SysaVio.Frontend.PKnigaFrontend.Commands.Правка.Поиск
{
    [CommandAttribute("ПК.Правка.Поиск по критериям")]
    public class Поиск_по_критериям : IModuleCommand
    {
        public virtual string Name { get { return $"ПК.Правка.Поиск по критериям"; } }
        public string Title { get { return "Поиск по критериям"; } }
        public string Hint { get { return ""; } }
        public string MenuPath { get { return "Правка"; } }
        public virtual void Execute()
        {
            // The cast throws if the looked-up command is not an IParamCommand, and a null lookup
            // fails on the next line.
            IParamCommand pc = (IParamCommand)SystemManager.Instance.GetCommand("Правка.Поиск.Поиск по критериям");
            // WorkModule must be assigned before Execute runs.
            pc.Parameters["AddressItemID"] = WorkModule.InvokeMethod("GetCurrentAddressItemID");
            pc.Parameters["TreeName"] = "IXDARIA.Search.PKniga";
            ((ICommand)pc).Execute();
        }
        /// <summary>
        /// Event-handler overload, so the command can be wired to a menu click; sender and e are
        /// ignored.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            Execute();
        }
        public System.Drawing.Image Icon { get { return resComands.Поиск; } }
        public IModule WorkModule { set; get; }
    }
}
