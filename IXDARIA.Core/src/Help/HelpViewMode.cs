/*
 * Two help display modes; Kiosk is the zero default.
 */
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace IXDARIA.Core.Help
{
    public enum HelpViewMode
    {
        Kiosk,
        FullIndex
    }
}
