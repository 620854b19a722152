namespace IXDARIA.Data.Settings
{
    partial class cmpDatabase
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
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.lblServer = new System.Windows.Forms.Label();
            this.tbServer = new System.Windows.Forms.TextBox();
            this.lblDbFile = new System.Windows.Forms.Label();
            this.cbDbFile = new System.Windows.Forms.ComboBox();
            this.cbLocalServer = new System.Windows.Forms.CheckBox();
            this.lblStorageFile = new System.Windows.Forms.Label();
            this.tbStorageFile = new System.Windows.Forms.TextBox();
            this.llDbManager = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Задайте параметры подключения к базе данных...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(644, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "База данных";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(6, 52);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(47, 13);
            this.lblServer.Text = "Сервер:";
            // 
            // tbServer
            // 
            this.tbServer.Location = new System.Drawing.Point(9, 68);
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new System.Drawing.Size(300, 20);
            this.tbServer.TabIndex = 1;
            // 
            // lblDbFile
            // 
            this.lblDbFile.AutoSize = true;
            this.lblDbFile.Location = new System.Drawing.Point(6, 96);
            this.lblDbFile.Name = "lblDbFile";
            this.lblDbFile.Size = new System.Drawing.Size(250, 13);
            this.lblDbFile.Text = "Файл базы данных или псевдоним на сервере:";
            // 
            // cbDbFile
            // 
            this.cbDbFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDbFile.Location = new System.Drawing.Point(9, 112);
            this.cbDbFile.Name = "cbDbFile";
            this.cbDbFile.Size = new System.Drawing.Size(632, 21);
            this.cbDbFile.TabIndex = 2;
            // 
            // cbLocalServer
            // 
            this.cbLocalServer.AutoSize = true;
            this.cbLocalServer.Location = new System.Drawing.Point(9, 142);
            this.cbLocalServer.Name = "cbLocalServer";
            this.cbLocalServer.Size = new System.Drawing.Size(250, 17);
            this.cbLocalServer.TabIndex = 3;
            this.cbLocalServer.Text = "Сервер баз данных установлен на этом компьютере";
            this.cbLocalServer.UseVisualStyleBackColor = true;
            // 
            // lblStorageFile
            // 
            this.lblStorageFile.AutoSize = true;
            this.lblStorageFile.Location = new System.Drawing.Point(6, 170);
            this.lblStorageFile.Name = "lblStorageFile";
            this.lblStorageFile.Size = new System.Drawing.Size(250, 13);
            this.lblStorageFile.Text = "Файл базы хранилища документов:";
            // 
            // tbStorageFile
            // 
            this.tbStorageFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStorageFile.Location = new System.Drawing.Point(9, 186);
            this.tbStorageFile.Name = "tbStorageFile";
            this.tbStorageFile.Size = new System.Drawing.Size(632, 20);
            this.tbStorageFile.TabIndex = 4;
            // 
            // llDbManager
            // 
            this.llDbManager.AutoSize = true;
            this.llDbManager.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llDbManager.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.llDbManager.Location = new System.Drawing.Point(6, 218);
            this.llDbManager.Name = "llDbManager";
            this.llDbManager.Size = new System.Drawing.Size(200, 16);
            this.llDbManager.TabIndex = 5;
            this.llDbManager.TabStop = true;
            this.llDbManager.Text = "Менеджер локальных баз данных";
            this.llDbManager.Click += new System.EventHandler(this.llDbManager_Click);
            // 
            // cmpDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 383);
            this.Controls.Add(this.llDbManager);
            this.Controls.Add(this.tbStorageFile);
            this.Controls.Add(this.lblStorageFile);
            this.Controls.Add(this.cbLocalServer);
            this.Controls.Add(this.cbDbFile);
            this.Controls.Add(this.lblDbFile);
            this.Controls.Add(this.tbServer);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmpDatabase";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "cmpDatabase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox tbServer;
        private System.Windows.Forms.Label lblDbFile;
        private System.Windows.Forms.ComboBox cbDbFile;
        private System.Windows.Forms.CheckBox cbLocalServer;
        private System.Windows.Forms.Label lblStorageFile;
        private System.Windows.Forms.TextBox tbStorageFile;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel llDbManager;
    }
}
