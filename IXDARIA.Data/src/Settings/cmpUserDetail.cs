/*
 * A borderless form, hosted inside another control, that shows and edits the current user's record
 * from AUTH_USERS. InitComponent loads that single row through the table adapter on the host
 * database's connection and transaction, puts it into edit mode and writes the login and full name
 * into the label. The edit link passes the same row to fmEditUser, rebuilds the label and writes
 * the table back through the adapter. SaveComponent ends the edit and updates again. Database must
 * be set and InitComponent must run before editing or saving, since both rely on tba and row 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.Data.Settings
{
    [Component("IXDARIA.Admin.UserDetail", "Информация о пользователе", "Пользователи/")]
    public class cmpUserDetail : Form, IFormComponent
    {
        #region IFormComponent Members

        private FbDatabase _Database;
        private dstSettingsTableAdapters.tbaAUTH_USERS tba;
        private ComponentContainer _ComponentContainer;

        public cmpUserDetail()
        {
            InitializeComponent();
        }

        public string ComponentName
        {
            get { return "IXDARIA.Admin.UserDetail"; }
        }

        public string ComponentText
        {
            get { return "Информация о пользователе"; }
        }

        public string ControllerPath
        {
            get { return "Пользователи/"; }
        }
        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public bool InitComponent(params object[] Params)
        {
            // The adapter borrows the host's connection and transaction, so its reads and writes
            // take part in whatever transaction Database currently holds.
            tba = new dstSettingsTableAdapters.tbaAUTH_USERS();
            tba.Connection = Database.Connection;
            tba.Transaction = Database.Transaction;
            // int.Parse throws if UserID is not an integer, and if no row matches, the Rows[0]
            // accesses below throw.
            tba.FillSingle(dst.AUTH_USERS, int.Parse(AppData.Service.UserID));
            // The row stays in edit mode until SaveComponent calls EndEdit.
            dst.AUTH_USERS.Rows[0].BeginEdit();

            lblUser.Text = "Логин: " + dst.AUTH_USERS.Rows[0]["auth_name"].ToString() +
                "\r\nФИО пользователя: " + dst.AUTH_USERS.Rows[0]["auth_fio"].ToString();
                
            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            // EndEdit commits the row's proposed values before Update sends the table to the
            // database.
            dst.AUTH_USERS.Rows[0].EndEdit();
            tba.Update(dst.AUTH_USERS);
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
            // ComponentContainer must be assigned before this call, or these lines throw.
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A Form must stop being top-level before it can be placed inside another control.
            this.TopLevel = false;
            this.Parent = parent;
            
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        #endregion


        private void vlEdit_Click(object sender, EventArgs e)
        {
            EditUser();
        }

        private void EditUser()
        {
            fmEditUser form = new fmEditUser();
            form.Database = Database;
            form.Data = dst.AUTH_USERS.Rows[0];
            form.Parameters["UserDetails"] = true;
            form.Run();
            
            // The label is rebuilt from row 0 after the dialog returns, so any values fmEditUser
            // wrote into that shared row are shown.
            lblUser.Text = "Логин: " + dst.AUTH_USERS.Rows[0]["auth_name"].ToString() +
                "\r\nФИО пользователя: " + dst.AUTH_USERS.Rows[0]["auth_fio"].ToString();

            form.Dispose();
            
            tba.Update(dst.AUTH_USERS);
        }


        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IFormComponent Members


        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        private Label lblUser;
        private dstSettings dst;
        private ixdariaColoredLinkLabel vlEdit;

        private void InitializeComponent()
        {
            this.vistaHeaderPanel1 = new ixdariaHeaderPanel();
            this.lblUser = new Label();
            this.dst = new dstSettings();
            this.vlEdit = new ixdariaColoredLinkLabel();
            ((ISupportInitialize)(this.dst)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Измените свои данные...";
            this.vistaHeaderPanel1.Dock = DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(644, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Параметры текущего пользователя";
            // 
            // lblUser
            // 
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblUser.Location = new System.Drawing.Point(6, 46);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(638, 29);
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "label1\r\nasldfkhjadsf\r\n";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstSettings";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // vlEdit
            // 
            this.vlEdit.ActiveLinkColor = System.Drawing.Color.FromArgb(93, 102, 211);
            this.vlEdit.AutoSize = true;
            this.vlEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlEdit.Image = global::IXDARIA.Data.Properties.Resources.pencil;
            this.vlEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vlEdit.LinkBehavior = LinkBehavior.HoverUnderline;
            this.vlEdit.LinkColor = System.Drawing.Color.FromArgb(93, 102, 211);
            this.vlEdit.Location = new System.Drawing.Point(6, 75);
            this.vlEdit.Name = "vlEdit";
            this.vlEdit.Padding = new Padding(18, 0, 0, 2);
            this.vlEdit.Size = new System.Drawing.Size(218, 17);
            this.vlEdit.TabIndex = 2;
            this.vlEdit.TabStop = true;
            this.vlEdit.Text = "Редактировать личные данные...";
            this.vlEdit.Click += new EventHandler(this.vlEdit_Click);
            // 
            // cmpUserDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 383);
            this.Controls.Add(this.vlEdit);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "cmpUserDetail";
            this.Padding = new Padding(3);
            this.Text = "fmDb";
            ((ISupportInitialize)(this.dst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
