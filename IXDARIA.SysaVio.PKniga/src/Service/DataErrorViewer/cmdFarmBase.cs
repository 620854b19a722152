/*
 * Shows a read-only list of farms, sorted by account, that comes from the query a subclass puts in
 * SQLQuery, and acts on the selected row. The container sets Database and ComponentContainer and
 * calls InitComponent. That loads the grid through UpdateComponent, and later shows call
 * UpdateComponent again. Edit and double-click open the main farm module for the current row.
 * Delete removes the farm through a separate dialog and drops the row locally. The account box
 * narrows the bound view without touching the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Основа компонентов поиска ошибок, выводящих список хозяйств (таблица Farms).
    /// </summary>
    public partial class cmdFarmBase : Form, IFormComponent
    {
        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;

        /// <summary>
        /// Задается наследником; псевдонимы столбцов совпадают с именами столбцов таблицы Farms.
        /// </summary>
        protected string SQLQuery = string.Empty;

        public cmdFarmBase()
        {
            InitializeComponent();
        }

        #region IFormComponent Members

        public string ComponentName => "IXDARIA.PKniga.Service.DataErrorViewer.FarmBase";

        public string ComponentText => "Хозяйства";

        public string ControllerPath => "";

        public FbDatabase Database
        {
            get => _Database;
            set => _Database = value;
        }

        public bool InitComponent(params object[] Params)
        {
            UpdateComponent(Params);
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Clears and refills the Farms table from the query result, so SQLQuery and Database must
        /// both be set first. Reader columns are matched to the table by name.
        /// </summary>
        public bool UpdateComponent(params object[] Params)
        {
            WaitForm.Show("Загрузка данных. Пожалуйста подождите...");
            dst.Tables["Farms"].Clear();
            dst.Tables["Farms"].Load(Database.ExecuteSQL(SQLQuery));
            WaitForm.Close();
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public void ShowComponent()
        {
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A Form cannot be placed inside another control while it is top-level, so this must
            // come before Parent is assigned.
            TopLevel = false;
            Parent = parent;
        }

        public ComponentContainer ComponentContainer
        {
            get => _ComponentContainer;
            set => _ComponentContainer = value;
        }

        #endregion

        private void btEditFarm_Click(object sender, EventArgs e)
        {
            // An empty or fully filtered list leaves Current null, so there is nothing to open.
            if (bsFarms.Count <= 0) return;
            var m = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
            m.Parameters["AddressItemID"] = this.ComponentContainer.Parameters["AddressItemID"];
            m.Parameters["FarmID"] = (((DataRowView)bsFarms.Current).Row)["farmid"];
            m.Run();
        }

        private void dgvF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btEditFarm_Click(sender, EventArgs.Empty);
            // Reloads the list once the module call returns, so changes made there appear in the
            // grid.
            UpdateComponent();
        }

        private void delete_button_Click(object sender, EventArgs e)
        {
            if (bsFarms.Current == null)
                return;

            var farmID = (((DataRowView)bsFarms.Current).Row)["FarmID"];
            var connectionString = AppData.Settings.Database.GetConnectionString();
            // Deletion runs through its own dialog with a connection string rather than through
            // Database. A false result leaves the grid unchanged.
            var result = new fmDeleteFarm().Run(connectionString, farmID, string.Empty);
            if (result == false) return;

            bsFarms.RemoveCurrent();
            DBEvents.Instance().NotifyAboutRecordDeleted(farmID.ToString());
        }

        private void tbAccountFilter_TextChanged(object sender, EventArgs e)
        {
            if (tbAccountFilter.Text == string.Empty)
            {
                bsFarms.Filter = null;
                return;
            }

            // Doubling single quotes keeps the typed text inside one literal. With no wildcard in
            // it, only accounts equal to the text remain, so typing 12 hides 123.
            bsFarms.Filter = "Account like '" + tbAccountFilter.Text.Replace("'", "''") + "'";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
