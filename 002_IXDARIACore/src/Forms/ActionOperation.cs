using Autofac;
using System.Windows.Forms.Design;
using System.Windows.Forms;
 
using System.Resources;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// First is the zero value and so the default.
    /// </summary>
    public enum ActionOperation
    {
        First,
        Second,
        Close
    }
}
