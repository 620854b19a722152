/*
 * A command that also carries a settable ParameterCollection.
 */
using System.Windows.Forms;

namespace IXDARIA.Core.Kernel
{
    public interface IParamCommand : ICommand
    {
        IXDARIA.Core.Collections.ParameterCollection Parameters { get; set; }
    }
}
