namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class fmRestoreRegAfterMove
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
            this.ixdariaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.atbRegAddr = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpFallDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.lblFall = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpRegFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.lbFrom = new System.Windows.Forms.Label();
            this.atbRegAddrTo = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.SetBounds(6, 182, 614, 2, System.Windows.Forms.BoundsSpecified.X | System.Windows.Forms.BoundsSpecified.Y | System.Windows.Forms.BoundsSpecified.Width | System.Windows.Forms.BoundsSpecified.Height);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(235, 190);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(316, 190);
            // 
            // ixdariaHeaderPanel1
            // 
            this.ixdariaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.ixdariaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ixdariaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaHeaderPanel1.CommentText = "";
            this.ixdariaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ixdariaHeaderPanel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.ixdariaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.ixdariaHeaderPanel1.Name = "ixdariaHeaderPanel1";
            this.ixdariaHeaderPanel1.Size = new System.Drawing.Size(620, 27);
            this.ixdariaHeaderPanel1.TabIndex = 3;
            this.ixdariaHeaderPanel1.Text = "Восстановление архивной регистрационной записи ";
            // 
            // atbRegAddr
            // 
            this.atbRegAddr.BackColor = System.Drawing.SystemColors.Window;
            this.atbRegAddr.Database = null;
            this.atbRegAddr.EditorConfiguration.AllowAddress = true;
            this.atbRegAddr.EditorConfiguration.AllowExternal = false;
            this.atbRegAddr.EditorConfiguration.AllowLocation = false;
            this.atbRegAddr.Enabled = false;
            this.atbRegAddr.FocusSelect = false;
            this.atbRegAddr.ID = null;
            this.atbRegAddr.Location = new System.Drawing.Point(112, 78);
            this.atbRegAddr.Name = "atbRegAddr";
            this.atbRegAddr.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.atbRegAddr.PromptForeColor = System.Drawing.Color.Silver;
            this.atbRegAddr.PromptText = "";
            this.atbRegAddr.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.atbRegAddr.ReadOnly = true;
            this.atbRegAddr.removeAddressFromDbImmediately = true;
            this.atbRegAddr.Size = new System.Drawing.Size(508, 21);
            this.atbRegAddr.StartID = null;
            this.atbRegAddr.TabIndex = 29;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(7, 130);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 35;
            this.label26.Text = "Дата выбытия:";
            // 
            // dtpFallDate
            // 
            this.dtpFallDate.CausesValidation = false;
            this.dtpFallDate.CustomFormat = "dd.MM.yyyy";
            this.dtpFallDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpFallDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFallDate.Location = new System.Drawing.Point(92, 126);
            this.dtpFallDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpFallDate.Name = "dtpFallDate";
            this.dtpFallDate.NullValue = "";
            this.dtpFallDate.ShortYearDelimiter = '%';
            this.dtpFallDate.Size = new System.Drawing.Size(83, 20);
            this.dtpFallDate.TabIndex = 36;
            this.dtpFallDate.Value = new System.DateTime(2009, 2, 20, 12, 35, 52, 915);
            // 
            // lblFall
            // 
            this.lblFall.AutoSize = true;
            this.lblFall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFall.Location = new System.Drawing.Point(7, 107);
            this.lblFall.Name = "lblFall";
            this.lblFall.Size = new System.Drawing.Size(115, 13);
            this.lblFall.TabIndex = 34;
            this.lblFall.Text = "Выбытие из ЛС №";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(7, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Адрес ЛС №";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(7, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(141, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "Дата регистрации в ЛС №";
            // 
            // dtpRegFrom
            // 
            this.dtpRegFrom.CausesValidation = false;
            this.dtpRegFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpRegFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dtpRegFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRegFrom.Location = new System.Drawing.Point(152, 53);
            this.dtpRegFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpRegFrom.Name = "dtpRegFrom";
            this.dtpRegFrom.NullValue = "";
            this.dtpRegFrom.ShortYearDelimiter = '%';
            this.dtpRegFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpRegFrom.TabIndex = 23;
            this.dtpRegFrom.Value = new System.DateTime(2009, 2, 20, 12, 35, 52, 915);
            // 
            // lbFrom
            // 
            this.lbFrom.AutoSize = true;
            this.lbFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbFrom.Location = new System.Drawing.Point(6, 33);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(114, 13);
            this.lbFrom.TabIndex = 21;
            this.lbFrom.Text = "Прибытие в ЛС №";
            // 
            // atbRegAddrTo
            // 
            this.atbRegAddrTo.BackColor = System.Drawing.SystemColors.Window;
            this.atbRegAddrTo.Database = null;
            this.atbRegAddrTo.EditorConfiguration.AllowAddress = true;
            this.atbRegAddrTo.EditorConfiguration.AllowExternal = false;
            this.atbRegAddrTo.EditorConfiguration.AllowLocation = false;
            this.atbRegAddrTo.Enabled = false;
            this.atbRegAddrTo.FocusSelect = false;
            this.atbRegAddrTo.ID = null;
            this.atbRegAddrTo.Location = new System.Drawing.Point(112, 152);
            this.atbRegAddrTo.Name = "atbRegAddrTo";
            this.atbRegAddrTo.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.atbRegAddrTo.PromptForeColor = System.Drawing.Color.Silver;
            this.atbRegAddrTo.PromptText = "";
            this.atbRegAddrTo.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.atbRegAddrTo.ReadOnly = true;
            this.atbRegAddrTo.removeAddressFromDbImmediately = true;
            this.atbRegAddrTo.Size = new System.Drawing.Size(508, 21);
            this.atbRegAddrTo.StartID = null;
            this.atbRegAddrTo.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Адрес ЛС №";
            // 
            // fmRestoreRegAfterMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(626, 219);
            this.Controls.Add(this.atbRegAddrTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFall);
            this.Controls.Add(this.dtpFallDate);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.atbRegAddr);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dtpRegFrom);
            this.Controls.Add(this.lbFrom);
            this.Controls.Add(this.ixdariaHeaderPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmRestoreRegAfterMove";
            this.Text = "Редактирование регистрационной записи";
            this.Controls.SetChildIndex(this.ixdariaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.lbFrom, 0);
            this.Controls.SetChildIndex(this.dtpRegFrom, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.atbRegAddr, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.dtpFallDate, 0);
            this.Controls.SetChildIndex(this.lblFall, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.atbRegAddrTo, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel ixdariaHeaderPanel1;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbRegAddr;
        private System.Windows.Forms.Label label26;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFallDate;
        private System.Windows.Forms.Label lblFall;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpRegFrom;
        private System.Windows.Forms.Label lbFrom;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbRegAddrTo;
        private System.Windows.Forms.Label label1;
        
    }
}
