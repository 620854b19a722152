using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Модуль "Администратор": страницы настроек из файла дерева "IXDARIA.Admin[.раздел]".
    /// Run("MAIN") - главное окно, Run("DIALOG"[, раздел]) - модальный диалог.
    /// Раздел берется из второго параметра или из Parameters["TreePostfix"]; "DBONLY" работает без подключения к базе,
    /// "LICENSING" открывает управление лицензиями
    /// </summary>
    [Module("IXDARIA.Admin")]
    public partial class fmAdmin : ComponentContainer
    {
        public fmAdmin()
        {
            InitializeComponent();
            this.Name = "IXDARIA.Admin";
        }

        public override void Run(params object[] Parameters)
        {
            string mode = Parameters.Length > 0 ? Parameters[0].ToString().ToUpper() : "MAIN";
            string part = Parameters.Length > 1 ? Parameters[1].ToString() : (this.Parameters["TreePostfix"] ?? string.Empty).ToString();

            if (part.ToUpper() == "LICENSING")
            {
                fmLicenseManager lm = new fmLicenseManager();
                lm.Run(null, EventArgs.Empty);
                lm.Dispose();
                return;
            }

            // DBONLY открывается, когда база недоступна; иначе страницы работают в общей транзакции модуля
            if (part.ToUpper() != "DBONLY")
            {
                Database.Open(AppData.Settings.Database.GetConnectionString());
                Database.BeginTransaction();
            }

            InitMenu();
            // Страницы создаются после показа окна: показанные до ShowDialog формы Mono блокирует вместе с прочими окнами
            string treeName = part == string.Empty ? "IXDARIA.Admin" : "IXDARIA.Admin." + part;
            Shown += (s, e) => InitPanels(treeName);

            if (mode == "MAIN")
            {
                Text = "Регистр МО | Администратор " + AppVersion.ProgramDisplayVersion;
                Show();
            }
            else
            {
                ShowDialog();
                Dispose();
            }
        }

        private void InitMenu()
        {
            foreach (string name in new[] { "IXDARIA.Admin.Db.Backup", "IXDARIA.Admin.Db.Restore", "IXDARIA.Admin.Db.StorageBackup", "IXDARIA.Admin.Db.StorageRestore" })
            {
                ICommand command = SystemManager.Instance.GetCommand(name);
                if (!name.EndsWith("Restore"))
                    MenuService.AddMenuItem(menu.Items, command);
                else
                    // восстановление заменяет файл базы: оно идет после закрытия меню (Mono держит захват мыши меню, пока
                    // работает обработчик, а диалоги копии с повышенными правами ждут мышь) и без подключений окна
                    MenuService.AddMenuItem(menu.Items, command.MenuPath, command.Title, (s, e) => BeginInvoke(new Action(() => WithoutConnections(command.Execute))), command.Icon);
            }
            // прием данных другой базы (команда меню модулей), данных воинского учета и сведений о семьях военнообязанных
            // заменяет файл базы принятой копией: как восстановление, после закрытия меню и без подключений окна
            ICommand import = SystemManager.Instance.GetCommand("Сервис.Импорт и экспорт.Импорт данных");
            MenuService.AddMenuItem(menu.Items, import.MenuPath, import.Title, (s, e) => BeginInvoke(new Action(() => WithoutConnections(import.Execute))), import.Icon);
            MenuService.AddMenuItem(menu.Items, import.MenuPath, "Импорт данных воинского учета",
                (s, e) => BeginInvoke(new Action(() => WithoutConnections(() => Received(ElevatedOperations.BaseFusionWar())))), null);
            MenuService.AddMenuItem(menu.Items, import.MenuPath, "Импорт данных о семьях военнообязанных",
                (s, e) => BeginInvoke(new Action(() => WithoutConnections(() => Received(ElevatedOperations.UpdateWarFamily())))), null);
            MenuService.AddMenuItem(menu.Items, "Сервис", "Управление лицензиями", new fmLicenseManager().Run, null);
        }

        /// <summary>
        /// 1 - данные приняты: программа перезапускается на обновленной базе (как после команды импорта данных)
        /// </summary>
        private static void Received(int result)
        {
            if (result == 1)
            {
                Application.Restart();
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Подключения окна закрываются на время восстановления или приема данных; после успешного программа перезапускается
        /// </summary>
        private void WithoutConnections(Action run)
        {
            bool connected = Database.Connection != null && Database.Connection.State == System.Data.ConnectionState.Open;
            Database.Close();
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
            run();
            if (connected)
            {
                Database.Open(AppData.Settings.Database.GetConnectionString());
                Database.BeginTransaction();
            }
        }

        private void InitPanels(string treeName)
        {
            Controller = navPanel;
            navPanel.AutoShow = true;
            navPanel.ComponentContainer = this;
            navPanel.ComponentShow += new EventComponentShow(InitComponent);

            List<TreeStorageItem> items = TreeStorageManager.CreatePlainList(TreeStorageManager.LoadTree(AppData.Constants.Paths.GetTreeFileName(treeName)));
            foreach (TreeStorageItem item in items)
                AddComponent(item.ID, true);

            if (this.Parameters["ShowComponent"] != null)
                navPanel.ShowComponent(this.Parameters["ShowComponent"].ToString());
        }

        /// <summary>
        /// Страница собирается и заполняется при первом показе
        /// </summary>
        private void InitComponent(ControllerItem item)
        {
            bool init = !IsBuilded(item.Name);
            IFormComponent component = GetComponent(item.Name);
            if (init)
            {
                component.Database = Database;
                component.InitComponent();
                FitPage((Form)component);
            }
            ShowComponent(item.Name);
        }

        /// <summary>
        /// Страница, масштабированная по шрифту (AutoScaleMode.Font; под Mono шрифт крупнее), больше области страниц:
        /// область и окно растут под нее, кнопки окна привязаны к правому нижнему углу
        /// </summary>
        private void FitPage(Form page)
        {
            int dw = Math.Max(page.Width - ComponentSize.Width, 0), dh = Math.Max(page.Height - ComponentSize.Height, 0);
            ComponentSize = new System.Drawing.Size(ComponentSize.Width + dw, ComponentSize.Height + dh);
            Size = new System.Drawing.Size(Width + dw, Height + dh);
        }

        private bool Save()
        {
            string err = CheckAll();
            if (err != string.Empty)
            {
                MessageBox.Show(err, "Проверка данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            SaveAll();
            AppData.Settings.SaveSettings();
            Database.CommitRetaining();
            return true;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;
            Database.Commit();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btApply_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Несохраненные изменения откатываются при закрытии соединения
        /// </summary>
        private void fmAdmin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Database.Close();
        }
    }
}
