/*
 * Builds the single main window of the program: menu, toolbar and status strips around a workspace
 * panel that receives the current module's main form. Callers pick the module with SetModule, then
 * load its menu and toolbar commands and embed its form; each of those steps casts the module to
 * IMainModule. Commands whose Title getter throws ArgumentException are left out of both the menu
 * and the toolbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXDARIA.Core.Forms;

namespace IXDARIA.Core.Kernel
{
    /// <summary>
    /// Главное окно программы: меню, панель инструментов и строка состояния вокруг главной формы модуля
    /// </summary>
    public class AppContainer : Form
    {
        private static AppContainer _Instance;

        /// <summary>
        /// Окно создается при первом обращении; после сброса в null создается новое
        /// </summary>
        public static AppContainer Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new AppContainer();
                return _Instance;
            }
            set { _Instance = value; }
        }

        private readonly Panel pnWorkspace;

        public AppContainer()
        {
            MainMenu = new MenuStrip();
            MainTool = new ToolStrip();
            MainStatus = new StatusStrip();
            pnWorkspace = new Panel();
            SuspendLayout();
            pnWorkspace.Dock = DockStyle.Fill;
            MainTool.GripStyle = ToolStripGripStyle.Hidden;
            // Docking runs in reverse order of the Controls collection. The menu, added last,
            // takes the top edge first, the toolbar docks beneath it, the status strip takes the
            // bottom edge, and the Fill panel, added first, gets the remaining space.
            Controls.Add(pnWorkspace);
            Controls.Add(MainStatus);
            Controls.Add(MainTool);
            Controls.Add(MainMenu);
            MainMenuStrip = MainMenu;
            ClientSize = new Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Text = "Регистр МО";
            ResumeLayout(false);
            PerformLayout();
        }

        public MenuStrip MainMenu { get; private set; }

        public ToolStrip MainTool { get; private set; }

        public StatusStrip MainStatus { get; private set; }

        /// <summary>
        /// Текущий главный модуль
        /// </summary>
        public IModule Module { get; private set; }

        /// <summary>
        /// Окно программы
        /// </summary>
        public Form Form
        {
            get { return this; }
        }

        public void SetModule(string moduleName)
        {
            Module = SystemManager.Instance.GetModule(moduleName);
            // Module is assigned before the check, so after a failed lookup it is null and the
            // load and show methods would throw.
            if (Module == null)
                throw new Exception("Не найден модуль с именем " + moduleName);
        }

        public void LoadModuleMenus()
        {
            // Requires an earlier successful SetModule with a module that implements IMainModule;
            // otherwise the cast or the call fails.
            foreach (ICommand cmd in ((IMainModule)Module).GetMenuCommands())
                AddMenuItem(cmd);
        }

        public void LoadModuleTools()
        {
            foreach (ICommand cmd in ((IMainModule)Module).GetToolCommands())
                AddToolbarItem(cmd, ToolStripItemDisplayStyle.ImageAndText);
        }

        public void AddMenuItem(ICommand command)
        {
            if (!IsInstalled(command))
                return;
            // Uses this window's MainMenu directly rather than MenuService.WorkingMenu.
            MenuService.AddMenuItem(MainMenu.Items, command);
        }

        public void AddToolbarItem(ICommand command, ToolStripItemDisplayStyle style)
        {
            if (!IsInstalled(command))
                return;
            // The command's Execute(object, EventArgs) overload serves as the Click handler, and
            // its Hint becomes the tooltip.
            ToolStripButton bt = new ToolStripButton(command.Title, command.Icon, command.Execute);
            bt.DisplayStyle = style;
            bt.ToolTipText = command.Hint;
            MainTool.Items.Add(bt);
        }

        /// <summary>
        /// Команда объявлена и ее отчет установлен (заголовок отчетной команды читается из ReportManager.GetInfo)
        /// </summary>
        private static bool IsInstalled(ICommand command)
        {
            if (command == null)
                return false;
            try
            {
                // Only ArgumentException counts as not installed; any other exception from the
                // getter propagates to the caller.
                _ = command.Title;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Размещает главную форму модуля в окне программы; закрытие формы модуля закрывает окно
        /// </summary>
        public void ShowModuleForm()
        {
            ModuleForm mf = ((IMainModule)Module).MainForm;
            mf.Module = Module;
            // A form must stop being top-level before it can be added to another control's
            // Controls, and it stays hidden until Show is called at the end.
            mf.TopLevel = false;
            mf.FormBorderStyle = FormBorderStyle.None;
            mf.Dock = DockStyle.Fill;
            pnWorkspace.Controls.Add(mf);
            mf.FormClosed += (s, e) => Close();
            if (!string.IsNullOrEmpty(mf.Text))
                Text = mf.Text;
            mf.Show();
        }
    }
}
