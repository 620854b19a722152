/*
 * Command with display data (name, title, hint, icon, menu path) and two Execute forms, one shaped
 * as an EventHandler.
 */
using System;
using System.Drawing;

namespace IXDARIA.Core.Kernel
{
    public interface ICommand
    {
        void Execute();
        void Execute(Object sender, EventArgs e);
        string Hint { get; }
        Image Icon { get; }
        string Name { get; }
        string Title { get; }
        string MenuPath { get; }
    }
}
