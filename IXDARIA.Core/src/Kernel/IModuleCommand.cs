/*
 * A command that also exposes a settable IModule reference.
 */
namespace IXDARIA.Core.Kernel
{
    public interface IModuleCommand : ICommand
    {
        IModule WorkModule { get; set; }
    }
}
