namespace IXDARIA.Data.Settings
{
    partial class fmDbManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmDbManager));
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.lv = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.coloredLinkLabel3 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.coloredLinkLabel2 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.coloredLinkLabel1 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(288, 526);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "ОК";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // lv
            // 
            this.lv.LabelEdit = true;
            this.lv.Location = new System.Drawing.Point(6, 6);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(638, 464);
            this.lv.SmallImageList = this.imageList1;
            this.lv.TabIndex = 2;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.List;
            this.lv.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lv_AfterLabelEdit);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "VSProject_database.bmp");
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 518);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.Size = new System.Drawing.Size(638, 2);
            this.separatorLine1.TabIndex = 0;
            this.separatorLine1.TabStop = false;
            // 
            // coloredLinkLabel3
            // 
            this.coloredLinkLabel3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel3.AutoSize = true;
            this.coloredLinkLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel3.Image = global::IXDARIA.Data.Properties.Resources.database_delete;
            this.coloredLinkLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.coloredLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.coloredLinkLabel3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel3.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.coloredLinkLabel3.Location = new System.Drawing.Point(6, 473);
            this.coloredLinkLabel3.Name = "coloredLinkLabel3";
            this.coloredLinkLabel3.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.coloredLinkLabel3.Size = new System.Drawing.Size(68, 16);
            this.coloredLinkLabel3.TabIndex = 9;
            this.coloredLinkLabel3.TabStop = true;
            this.coloredLinkLabel3.Text = "Удалить";
            this.coloredLinkLabel3.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel3.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // coloredLinkLabel2
            // 
            this.coloredLinkLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel2.AutoSize = true;
            this.coloredLinkLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel2.Image = global::IXDARIA.Data.Properties.Resources.database_save;
            this.coloredLinkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.coloredLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.coloredLinkLabel2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel2.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.coloredLinkLabel2.Location = new System.Drawing.Point(484, 499);
            this.coloredLinkLabel2.Name = "coloredLinkLabel2";
            this.coloredLinkLabel2.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.coloredLinkLabel2.Size = new System.Drawing.Size(160, 16);
            this.coloredLinkLabel2.TabIndex = 8;
            this.coloredLinkLabel2.TabStop = true;
            this.coloredLinkLabel2.Text = "Сохранить в другом месте";
            this.coloredLinkLabel2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel2.Click += new System.EventHandler(this.btExport_Click);
            // 
            // coloredLinkLabel1
            // 
            this.coloredLinkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel1.AutoSize = true;
            this.coloredLinkLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel1.Image = global::IXDARIA.Data.Properties.Resources.database_add;
            this.coloredLinkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.coloredLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.coloredLinkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel1.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.coloredLinkLabel1.Location = new System.Drawing.Point(484, 473);
            this.coloredLinkLabel1.Name = "coloredLinkLabel1";
            this.coloredLinkLabel1.Padding = new System.Windows.Forms.Padding(18, 0, 0, 3);
            this.coloredLinkLabel1.Size = new System.Drawing.Size(141, 16);
            this.coloredLinkLabel1.TabIndex = 7;
            this.coloredLinkLabel1.TabStop = true;
            this.coloredLinkLabel1.Text = "Добавить базу данных";
            this.coloredLinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.coloredLinkLabel1.Click += new System.EventHandler(this.btImport_Click);
            // 
            // fmDbManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 555);
            this.Controls.Add(this.coloredLinkLabel3);
            this.Controls.Add(this.coloredLinkLabel2);
            this.Controls.Add(this.coloredLinkLabel1);
            this.Controls.Add(this.lv);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmDbManager";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Менеджер локальных баз данных";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private System.Windows.Forms.ListView lv;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel coloredLinkLabel1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel coloredLinkLabel2;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel coloredLinkLabel3;
    }
}
