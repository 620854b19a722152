/*
 * Declares a handler type that takes no arguments and returns nothing.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace IXDARIA.Core.Controls
{
    public delegate void NodeSelectEventHandler();
 
 
}
