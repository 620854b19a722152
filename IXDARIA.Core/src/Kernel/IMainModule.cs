/*
 * Extends IModule with a title, a visibility flag and a settable main ModuleForm, and returns
 * ICommand lists for the menu and the toolbar.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using IXDARIA.Core.Collections;
using IXDARIA.Core.Forms;

namespace IXDARIA.Core.Kernel
{
    public interface IMainModule : IModule
    {
        string Title { get; }
        bool VisibleModule { get; }
        ModuleForm MainForm { get; set; }
        List<ICommand> GetMenuCommands(); 
        List<ICommand> GetToolCommands();
    }
}
