/*
 * Settings page for two report options: InitComponent copies two flags from
 * AppData.Settings.Reports into the check boxes, and SaveComponent writes the box states back, so
 * the page shows stored values only after InitComponent runs. The host sets ComponentContainer and
 * calls SetParentControl before ShowComponent, which sizes the form from the container and shows
 * it as an embedded child. The check and update calls do no work and report no messages or
 * success.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    [Component("IXDARIA.Admin.Reports", "Отчеты", "")]
    public partial class cmpReports : Form, IFormComponent
    {
        private FbDatabase _Database;

        private ComponentContainer _ComponentContainer;
        

        public cmpReports()
        {
            InitializeComponent();
        }
        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ComponentName
        {
            get
            {
                return "IXDARIA.Admin.Reports";
            }
        }

        public string ComponentText
        {
            get
            {
                return "Отчеты";
            }
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database
        {
            get
            {
                return _Database;
            }
            set
            {
                _Database = value;
            }
        }

        public bool InitComponent(params object[] Params)
        {
            cbNoWord.Checked = AppData.Settings.Reports.NoMSWord;
            cbShowExportDialog.Checked = AppData.Settings.Reports.ShowExportSerachDialog;
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            // cbNoWord is hidden by the designer, so unless other code changes the box, this
            // writes back the value InitComponent loaded.
            AppData.Settings.Reports.NoMSWord = cbNoWord.Checked;
            AppData.Settings.Reports.ShowExportSerachDialog = cbShowExportDialog.Checked;
            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }
        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }
        public void ShowComponent()
        {
            // ComponentContainer must already be set, or this line throws NullReferenceException.
            this.Location = this.ComponentContainer.ComponentLocation;
            this.Size = this.ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }
        public void SetParentControl(Control parent)
        {
            // WinForms rejects a top-level Form as a child control, so TopLevel is cleared before
            // Parent is assigned.
            this.TopLevel = false;
            this.Parent = parent;
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }
    }
}
