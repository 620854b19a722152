/*
 * Places commands into menu strips by a slash-separated path, creating each missing submenu level
 * on the way and turning the title "-" into a separator. The one-argument overload needs
 * WorkingMenu to be set first; the other overloads take the target item collection explicitly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.Core.Kernel
{
    /// <summary>
    /// Размещение команд в меню по пути вида "Сервис/База данных"
    /// </summary>
    public static class MenuService
    {
        /// <summary>
        /// Меню, в которое добавляются команды AddMenuItem(ICommand)
        /// </summary>
        public static MenuStrip WorkingMenu { get; set; }

        public static ToolStripItem AddMenuItem(ICommand command)
        {
            return AddMenuItem(WorkingMenu.Items, command);
        }

        /// <summary>
        /// Добавляет команду в items по ее MenuPath
        /// </summary>
        public static ToolStripItem AddMenuItem(ToolStripItemCollection items, ICommand command)
        {
            // The command's MenuPath, Title, Execute and Icon go to the general overload; Hint is
            // applied afterwards, to separators as well.
            ToolStripItem item = AddMenuItem(items, command.MenuPath, command.Title, command.Execute, command.Icon);
            item.ToolTipText = command.Hint;
            return item;
        }

        /// <summary>
        /// Добавляет пункт title в подменю path (создается при отсутствии); заголовок "-" - разделитель
        /// </summary>
        public static ToolStripItem AddMenuItem(ToolStripItemCollection items, string path, string title, EventHandler handler, Image icon)
        {
            ToolStripItemCollection target = GetMenu(items, path);
            ToolStripItem item;
            if (title == MethodCommand.SeparatorTitle)
                item = new ToolStripSeparator();
            else
                item = new ToolStripMenuItem(title, icon, handler);
            target.Add(item);
            return item;
        }

        private static ToolStripItemCollection GetMenu(ToolStripItemCollection items, string path)
        {
            if (string.IsNullOrEmpty(path))
                return items;
            // Both slash kinds split the path and empty segments are dropped, so "A//B/" and "A\B"
            // both mean submenu B inside A. Names are compared exactly, including case, and the
            // first matching menu item wins.
            foreach (string name in path.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                ToolStripMenuItem menu = null;
                foreach (ToolStripItem it in items)
                {
                    if (it is ToolStripMenuItem && it.Text == name)
                    {
                        menu = (ToolStripMenuItem)it;
                        break;
                    }
                }
                if (menu == null)
                {
                    // A missing level is appended at the end of the current collection.
                    menu = new ToolStripMenuItem(name);
                    items.Add(menu);
                }
                items = menu.DropDownItems;
            }
            return items;
        }
    }
}
