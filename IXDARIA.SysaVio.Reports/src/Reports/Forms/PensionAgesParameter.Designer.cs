namespace IXDARIA.SysaVio.Reports.Forms
{
    partial class PensionAgesParameter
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
            this.ixdariaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.tbMen = new System.Windows.Forms.TextBox();
            this.tbWomen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ixdariaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Мужчины:";
            // 
            // ixdariaGroupBox1
            // 
            this.ixdariaGroupBox1.BackColor = System.Drawing.Color.White;
            this.ixdariaGroupBox1.Controls.Add(this.tbWomen);
            this.ixdariaGroupBox1.Controls.Add(this.label2);
            this.ixdariaGroupBox1.Controls.Add(this.tbMen);
            this.ixdariaGroupBox1.Controls.Add(this.label1);
            this.ixdariaGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ixdariaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.ixdariaGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ixdariaGroupBox1.Name = "ixdariaGroupBox1";
            this.ixdariaGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.ixdariaGroupBox1.Size = new System.Drawing.Size(631, 57);
            this.ixdariaGroupBox1.TabIndex = 8;
            this.ixdariaGroupBox1.Text = "Возраст выхода на пенсию";
            // 
            // tbMen
            // 
            this.tbMen.Location = new System.Drawing.Point(78, 24);
            this.tbMen.Name = "tbMen";
            this.tbMen.Size = new System.Drawing.Size(62, 21);
            this.tbMen.TabIndex = 5;
            // 
            // tbWomen
            // 
            this.tbWomen.Location = new System.Drawing.Point(219, 24);
            this.tbWomen.Name = "tbWomen";
            this.tbWomen.Size = new System.Drawing.Size(62, 21);
            this.tbWomen.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(146, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Женщины:";
            // 
            // PensionAgesParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ixdariaGroupBox1);
            this.Name = "PensionAgesParameter";
            this.Size = new System.Drawing.Size(631, 57);
            this.ixdariaGroupBox1.ResumeLayout(false);
            this.ixdariaGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaGroupBox ixdariaGroupBox1;
        private System.Windows.Forms.TextBox tbWomen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbMen;
    }
}
