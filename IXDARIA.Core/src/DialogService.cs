/*
 * Creates forms by resolving them from the Autofac component context given at construction, so the
 * container injects their constructor dependencies.
 */
using System.Windows.Forms;
using Autofac;

namespace IXDARIA.Core
{
    /// <summary>
    /// Создает формы через контейнер
    /// </summary>
    public class DialogService : IDialogService
    {
        private readonly IComponentContext _Context;

        public DialogService(IComponentContext context)
        {
            _Context = context;
        }

        public T Create<T>() where T : Form
        {
            return _Context.Resolve<T>();
        }
    }
}
