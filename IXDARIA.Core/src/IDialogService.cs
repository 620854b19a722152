/*
 * Creates forms by type; the constraint limits T to Form and its subclasses.
 */
using System.Windows.Forms;
using Autofac;

namespace IXDARIA.Core
{
    public interface IDialogService
    {
        T Create<T>() where T : Form;
    }
}
