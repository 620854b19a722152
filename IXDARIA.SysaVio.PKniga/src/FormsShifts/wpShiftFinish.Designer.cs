using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    partial class wpShiftFinish
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblCross;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wpShiftFinish));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCross = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(70, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(399, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Перемещение хозяйства успешно выполнено!";
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNext.Location = new System.Drawing.Point(71, 51);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(228, 13);
            this.lblNext.TabIndex = 1;
            this.lblNext.Text = "Для продолжения нажмите кнопку Готово!";
            this.lblNext.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(71, 96);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(493, 151);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            this.lblInfo.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.house_go;
            this.pictureBox1.Location = new System.Drawing.Point(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblCross
            // 
            this.lblCross.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCross.Location = new System.Drawing.Point(71, 247);
            this.lblCross.Name = "lblCross";
            this.lblCross.Size = new System.Drawing.Size(493, 52);
            this.lblCross.TabIndex = 3;
            this.lblCross.Text = "После нажатия на кнопку Готово текущее хозяйство будет закрыто и откроется новое с" +
                "озданное хозяйство.";
            this.lblCross.Visible = false;
            // 
            // wpShiftFinish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.lblCross);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "wpShiftFinish";
            this.Text = "Завершение перемещения";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
