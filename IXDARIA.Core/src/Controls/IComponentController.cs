/*
 * Declares a controller that collects items by text and name, optionally with a path, raises
 * ComponentShow with a ControllerItem, and is bound to a ComponentContainer.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Resources;

using IXDARIA.Core;
using IXDARIA.Core.Forms;

namespace IXDARIA.Core.Controls
{
    public delegate void EventComponentShow(ControllerItem item);

    public interface IComponentController
    {
        void AddItem(string Text, string Name);
        void AddItem(string Text, string Name, string Path);
        event EventComponentShow ComponentShow;
        bool AutoShow { get; set; }
        ComponentContainer ComponentContainer { get; set; }
        void ShowFirst();
    }
}
