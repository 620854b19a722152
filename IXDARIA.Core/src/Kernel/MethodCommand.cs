/*
 * Wraps a parameterless delegate as a module command with a title, hint, icon and menu path; the
 * one-argument constructor builds a separator placed at the given menu path.
 */
using System;
using System.Drawing;

namespace IXDARIA.Core.Kernel
{
    /// <summary>
    /// Команда модуля, выполняющая заданный метод. Команда с заголовком "-" без метода - разделитель меню
    /// </summary>
    public class MethodCommand : IModuleCommand
    {
        public const string SeparatorTitle = "-";

        private readonly EmptyEventHandler _Method;

        public MethodCommand(string title, string hint, Image icon, EmptyEventHandler method, IModule module)
        {
            Title = title;
            Hint = hint;
            Icon = icon;
            _Method = method;
            WorkModule = module;
            MenuPath = string.Empty;
        }

        public MethodCommand(string menuPath)
            : this(SeparatorTitle, string.Empty, null, null, null)
        {
            MenuPath = menuPath;
        }

        public void Execute()
        {
            // A separator has no method, so executing it does nothing.
            if (_Method != null)
                _Method();
        }

        /// <summary>
        /// Matches the EventHandler shape, so the command can be attached to Click events.
        /// </summary>
        public void Execute(Object sender, EventArgs e)
        {
            Execute();
        }

        public string Hint { get; private set; }

        public Image Icon { get; private set; }

        /// <summary>
        /// The name is the title, so commands with the same title share a name.
        /// </summary>
        public string Name { get { return Title; } }

        public string Title { get; private set; }

        public string MenuPath { get; private set; }

        public IModule WorkModule { get; set; }
    }
}
