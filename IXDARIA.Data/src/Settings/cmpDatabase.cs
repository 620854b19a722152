/*
 * Settings page for the main database connection, built as its own form rather than on
 * cmpSettingsPage; it never queries the database it is given. InitComponent fills the file list
 * from the database folder and then copies AppData.Settings.Database into the controls.
 * SaveComponent writes the trimmed values back, and CheckComponent only insists on a database
 * file. The manager link opens a dialog that may change the folder's contents, after which the
 * list is reloaded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Подключение к базе данных (AppData.Settings.Database); работает и без открытой базы
    /// </summary>
    [Component("IXDARIA.Admin.Database", "База данных", "")]
    public partial class cmpDatabase : Form, IFormComponent
    {
        /// <summary>
        /// Assigned by the container through the Database property; this page only stores it.
        /// </summary>
        private FbDatabase _Database;

        private ComponentContainer _ComponentContainer;

        public cmpDatabase()
        {
            InitializeComponent();
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ComponentName
        {
            get { return "IXDARIA.Admin.Database"; }
        }

        public string ComponentText
        {
            get { return "База данных"; }
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public bool InitComponent(params object[] Params)
        {
            // The list is loaded before the text is set, so a saved path that is not among the
            // listed files still appears as typed text.
            LoadDatabaseFiles();
            tbServer.Text = AppData.Settings.Database.Server;
            cbDbFile.Text = AppData.Settings.Database.DbFile;
            cbLocalServer.Checked = AppData.Settings.Database.LocalServer;
            tbStorageFile.Text = AppData.Settings.Database.Storage.DbFile;
            return true;
        }

        /// <summary>
        /// Файлы баз данных из папки баз данных программы
        /// </summary>
        private void LoadDatabaseFiles()
        {
            cbDbFile.Items.Clear();
            // A missing folder leaves the list empty instead of throwing. Only *.fdb files are
            // listed, by their full path.
            if (Directory.Exists(AppData.Constants.Paths.DatabaseFolder))
                foreach (FileInfo fi in new DirectoryInfo(AppData.Constants.Paths.DatabaseFolder).GetFiles("*.fdb"))
                    cbDbFile.Items.Add(fi.FullName);
        }

        public bool SaveComponent(params object[] Params)
        {
            AppData.Settings.Database.Server = tbServer.Text.Trim();
            AppData.Settings.Database.DbFile = cbDbFile.Text.Trim();
            AppData.Settings.Database.LocalServer = cbLocalServer.Checked;
            AppData.Settings.Database.Storage.DbFile = tbStorageFile.Text.Trim();
            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            // The server and storage file may be blank; only an empty database file blocks saving.
            if (cbDbFile.Text.Trim() == string.Empty)
                return "База данных: \r\n   - Не указан файл базы данных;";
            return string.Empty;
        }

        public void ShowComponent()
        {
            // ComponentContainer must be set before this call, because the form takes its position
            // and size from it.
            this.Location = this.ComponentContainer.ComponentLocation;
            this.Size = this.ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A Form can only be placed inside another control once TopLevel is false.
            this.TopLevel = false;
            this.Parent = parent;
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        private void llDbManager_Click(object sender, EventArgs e)
        {
            fmDbManager f = new fmDbManager();
            f.ShowDialog();
            f.Dispose();
            // The typed path is kept across the reload, which clears the list, and restored
            // afterwards.
            string file = cbDbFile.Text;
            LoadDatabaseFiles();
            cbDbFile.Text = file;
        }
    }
}
