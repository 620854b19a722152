/*
 * Declares a handler type that takes a sender and the WinForms LinkClickedEventArgs.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel.Design;

namespace IXDARIA.Core.Controls
{
        public delegate void LinkClickedDelegate(object sender, LinkClickedEventArgs e);
}
