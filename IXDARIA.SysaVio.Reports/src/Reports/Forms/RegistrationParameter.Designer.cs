namespace IXDARIA.SysaVio.Reports.Forms
{
    partial class RegistrationParameter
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboxRegType = new System.Windows.Forms.ComboBox();
            this.cbInFarm = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Регистрация:";
            // 
            // cboxRegType
            // 
            this.cboxRegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxRegType.FormattingEnabled = true;
            this.cboxRegType.Location = new System.Drawing.Point(89, 8);
            this.cboxRegType.Name = "cboxRegType";
            this.cboxRegType.Size = new System.Drawing.Size(310, 21);
            this.cboxRegType.TabIndex = 1;
            this.cboxRegType.SelectedIndexChanged += new System.EventHandler(this.cboxRegType_SelectedIndexChanged);
            // 
            // cbInFarm
            // 
            this.cbInFarm.AutoSize = true;
            this.cbInFarm.Enabled = false;
            this.cbInFarm.Location = new System.Drawing.Point(405, 11);
            this.cbInFarm.Name = "cbInFarm";
            this.cbInFarm.Size = new System.Drawing.Size(146, 17);
            this.cbInFarm.TabIndex = 2;
            this.cbInFarm.Text = "Записаны в хозяйствах";
            this.cbInFarm.UseVisualStyleBackColor = true;
            this.cbInFarm.Visible = false;
            // 
            // RegistrationParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbInFarm);
            this.Controls.Add(this.cboxRegType);
            this.Controls.Add(this.label1);
            this.Name = "RegistrationParameter";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(631, 38);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboxRegType;
        private System.Windows.Forms.CheckBox cbInFarm;
    }
}
