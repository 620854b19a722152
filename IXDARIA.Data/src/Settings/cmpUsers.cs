/*
 * Shows the system users as a form hosted inside a component container, backed by a typed dataset
 * table. InitComponent loads the AUTH_USERS rows through a table adapter that reuses the
 * component's database connection and transaction. The Add, Edit and Delete buttons, and a
 * double-click on the grid, change rows in that table. SaveComponent writes every pending change
 * back through the same adapter. Database must be set before InitComponent, and InitComponent must
 * run before any save or add.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using IXDARIA.Data.Settings.dstSettingsTableAdapters;
namespace IXDARIA.Data.Settings
{
    [Component("IXDARIA.Admin.Users","Пользователи системы","Пользователи/")]
    public partial class cmpUsers : Form, IFormComponent
    {
        FbDatabase _Database;

        tbaAUTH_USERS tba;
        public cmpUsers()
        {
            InitializeComponent();
        }
        #region IComponent Members

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ComponentName
        {
            get { return "IXDARIA.Admin.Users"; }
        }

        public string ComponentText
        {
            get { return "Пользователи системы"; }
        }

        public string ControllerPath
        {
            get { return "Пользователи/"; }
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
            // The adapter is kept in a field because SaveComponent and adding a user both call
            // Update on it.
            tba = new tbaAUTH_USERS();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;

            tba.Fill(dst.AUTH_USERS);

            // Every loaded row is put into edit mode, and SaveComponent ends those edits before
            // Update so that changes made in the edit dialog are committed.
            foreach (DataRow r in dst.AUTH_USERS.Rows)
                r.BeginEdit();

            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            // Ending the edits turns proposed values into current ones, and only then does Update
            // see them as modified.
            foreach (DataRow r in dst.AUTH_USERS.Rows)
                r.EndEdit();
            tba.Update(dst.AUTH_USERS);

            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            // Counts rows visible through the binding source, so rows already marked deleted don't
            // count.
            if (bs.Count == 0)
                return "Пользователи системы: \r\n   - Нет ни одного пользователя;";
            return string.Empty;
        }

        public void ShowComponent()
        {
            // ComponentContainer must be assigned before this call, since the position and size
            // are read from it.
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;

            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // TopLevel has to be false first, because WinForms rejects a top-level form as a child
            // of another control.
            this.TopLevel = false;
            this.Parent = parent;
        }

        private ComponentContainer _ComponentContainer;

        public ComponentContainer ComponentContainer
        {
            get
            {
                return _ComponentContainer;
            }
            set
            {
                _ComponentContainer = value;
            }
        }
        #endregion

        private void cmpUsers_Load(object sender, EventArgs e)
        {

        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (bs.Count == 0)
                return;
            // The login is lower-cased before the compare, so any capitalisation of that name is
            // refused.
            if ((bs.Current as DataRowView).Row["auth_name"].ToString().ToLower() == "администратор")
            {
                MessageBox.Show("Удалить пользователя Администратор невозможно. Это встроенная учетная запись.",
                    "Удаление пользователя",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show("Удалить пользователя " + (bs.Current as DataRowView).Row["auth_name"].ToString() + "?",
                "Удаление пользователя",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                bs.RemoveCurrent();
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            EditUser(EditFlag.Edit);
        }

        /// <summary>
        /// With an empty list, Edit returns early but Add carries on.
        /// </summary>
        private void EditUser(EditFlag flag)
        {
            if (bs.Count == 0)
                if (flag == EditFlag.Edit)
                    return;
            fmEditUser f = new fmEditUser();
            f.Database = Database;
            DataRow r = null;
            if (flag == EditFlag.Edit)
                r = (bs.Current as DataRowView).Row;

            if (flag == EditFlag.Add)
            {
                // A new row gets a generator ID and placeholder login and is written to the
                // database at once, before the dialog opens.
                r = dst.AUTH_USERS.Rows.Add();
                r["auth_users_id"] = Database.GenID("GEN_AUTH_USERS_ID");
                r["auth_name"] = "Введите логин...";
                tba.Update(dst.AUTH_USERS);
            }

            f.Data = r;

            bool res = f.Run();
            // On a cancelled add the already saved row is only marked deleted, and the next
            // SaveComponent sends that deletion to the database.
            if (!res && flag == EditFlag.Add)
                r.Delete();



            if (res)
            {
                // The grid is redrawn only when the dialog returns true.
                dgv.Update(); dgv.Refresh();
            }
            f.Dispose();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            EditUser(EditFlag.Add);
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditUser(EditFlag.Edit);
        }


    }
}
