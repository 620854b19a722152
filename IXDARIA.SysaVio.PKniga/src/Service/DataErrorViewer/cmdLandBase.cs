/*
 * Shows farm rows in a read-only grid and lets the user filter, edit or delete them.
 * UpdateComponent refills the designer's Farms table from SQLQuery, and bsFarms exposes that table
 * to the grid sorted by Account. The edit and delete handlers act on the binding source's current
 * row. Database must be set before the first load, and ComponentContainer before showing or
 * editing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using IXDARIA.Data;
using IXDARIA.Core.Controls;
using IXDARIA.SysaVio.PKniga.Properties;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    [ComponentAttribute("mmmghgfdj", "Реквизиты ФНС", "")]
    public partial class cmdLandBase : Form, IFormComponent
    {
        #region Fields

        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;

        /// <summary>
        /// Its result fills the Farms table; it starts empty, so it must be assigned before the
        /// first load.
        /// </summary>
        protected string SQLQuery = string.Empty;

        #endregion
        #region Constructors

        public cmdLandBase()
        {
            InitializeComponent();
        }

        #endregion

        #region IFormComponent Members

        public string ComponentName => "mmmsdfsjkS";

        public string ComponentText => "Реквизиты ФНС";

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

        public bool UpdateComponent(params object[] Params)
        {
            WaitForm.Show("Загрузка данных. Пожалуйста подождите...");
            // Farms has no primary key, so without clearing, Load would append the new rows after
            // the old ones.
            dst.Tables["Farms"].Clear();
            dst.Tables["Farms"].Load(Database.ExecuteSQL(SQLQuery));
            WaitForm.Close();
            return true;
        }

        public string CheckComponent(params object[] Params)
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
            // A form must stop being top-level before it can be placed inside another control.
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
            if (bsFarms.Count <= 0) return;
            var m = SystemManager.Instance.GetModule("IXDARIA.PKniga.Main");
            m.Parameters["AddressItemID"] = this.ComponentContainer.Parameters["AddressItemID"];
            // DataRow name lookup falls back to a case-insensitive match, so "farmid" finds the
            // FarmID column.
            m.Parameters["FarmID"] = (((DataRowView)bsFarms.Current).Row)["farmid"];
            m.Run();
        }

        private void dgvF_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reloads the grid once the edit module's Run returns, even when the edit handler
            // returned early on an empty list.
            btEditFarm_Click(sender, EventArgs.Empty);
            UpdateComponent();
        }

        private void delete_button_Click(object sender, EventArgs e)
        {
            if (bsFarms.Current == null)
                return;

            var farmID = (((DataRowView)bsFarms.Current).Row)["FarmID"];
            var connectionString = AppData.Settings.Database.GetConnectionString();
            var result = new fmDeleteFarm().Run(connectionString, farmID, string.Empty);
            // On false the farm was not deleted, so the row stays and no event is raised.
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

            // Doubled quotes keep the text a single literal: O'Neil gives Account like 'O''Neil'.
            // Without * or %, LIKE matches only equal accounts, so 12 finds 12 but not 123, while
            // 12* finds both.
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

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }
    }
}
