namespace IXDARIA.Data.SettingsConverter
{
    partial class fmUniqueIndexSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmUniqueIndexSelect));
            this.cbSelectTown = new System.Windows.Forms.ComboBox();
            this.btnOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaCommentLabel1 = new IXDARIA.Core.Controls.ixdariaCommentLabel();
            this.SuspendLayout();
            // 
            // cbSelectTown
            // 
            this.cbSelectTown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectTown.DropDownWidth = 500;
            this.cbSelectTown.FormattingEnabled = true;
            this.cbSelectTown.Location = new System.Drawing.Point(188, 39);
            this.cbSelectTown.Name = "cbSelectTown";
            this.cbSelectTown.Size = new System.Drawing.Size(245, 21);
            this.cbSelectTown.Sorted = true;
            this.cbSelectTown.TabIndex = 2;
            this.cbSelectTown.SelectedIndexChanged += new System.EventHandler(this.cbSelectTown_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(141, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(222, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(433, 30);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Выбор местоположения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Выберите населенный пункт:";
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(6, 137);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Size = new System.Drawing.Size(427, 1);
            this.vistaSeparator1.TabIndex = 4;
            this.vistaSeparator1.TabStop = false;
            // 
            // vistaCommentLabel1
            // 
            this.vistaCommentLabel1.BackColor = System.Drawing.Color.Transparent;
            this.vistaCommentLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaCommentLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaCommentLabel1.Location = new System.Drawing.Point(9, 71);
            this.vistaCommentLabel1.Name = "vistaCommentLabel1";
            this.vistaCommentLabel1.Size = new System.Drawing.Size(424, 63);
            this.vistaCommentLabel1.TabIndex = 3;
            this.vistaCommentLabel1.Text = resources.GetString("vistaCommentLabel1.Text");
            // 
            // fmUniqueIndexSelect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(439, 175);
            this.Controls.Add(this.vistaCommentLabel1);
            this.Controls.Add(this.vistaSeparator1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbSelectTown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmUniqueIndexSelect";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ваше местоположение";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmUniqueIndexSelect_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbSelectTown;
        private IXDARIA.Core.Controls.ixdariaButton btnOK;
        private IXDARIA.Core.Controls.ixdariaButton btnCancel;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        private IXDARIA.Core.Controls.ixdariaCommentLabel vistaCommentLabel1;
    }
}
