namespace IXDARIA.SysaVio.Reports
{
    partial class fmDialogYearQuarterWithCoef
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
            this.button1 = new IXDARIA.Core.Controls.ixdariaButton();
            this.button2 = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.mtbSheeps = new System.Windows.Forms.MaskedTextBox();
            this.mtbBirds = new System.Windows.Forms.MaskedTextBox();
            this.mtbPigs = new System.Windows.Forms.MaskedTextBox();
            this.mtbKps = new System.Windows.Forms.MaskedTextBox();
            this.labelbirds = new System.Windows.Forms.Label();
            this.labelsheeps = new System.Windows.Forms.Label();
            this.labelpigs = new System.Windows.Forms.Label();
            this.labelkrs = new System.Windows.Forms.Label();
            this.labelcoef = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AnimationLength = 100;
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.button1.InnerBorderColor = System.Drawing.Color.DimGray;
            this.button1.Location = new System.Drawing.Point(68, 202);
            this.button1.Name = "button1";
            this.button1.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "OK";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.AnimationLength = 100;
            this.button2.BackColor = System.Drawing.Color.Gainsboro;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.button2.InnerBorderColor = System.Drawing.Color.DimGray;
            this.button2.Location = new System.Drawing.Point(149, 202);
            this.button2.Name = "button2";
            this.button2.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Отмена";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            this.separatorLine1.Location = new System.Drawing.Point(12, 194);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.separatorLine1.Size = new System.Drawing.Size(257, 2);
            this.separatorLine1.TabIndex = 5;
            this.separatorLine1.TabStop = false;
            // 
            // mtbSheeps
            // 
            this.mtbSheeps.Location = new System.Drawing.Point(52, 71);
            this.mtbSheeps.Mask = "00%";
            this.mtbSheeps.Name = "mtbSheeps";
            this.mtbSheeps.Size = new System.Drawing.Size(50, 20);
            this.mtbSheeps.TabIndex = 34;
            this.mtbSheeps.Text = "46";
            this.mtbSheeps.Enter += new System.EventHandler(this.mtbKps_Enter);
            this.mtbSheeps.Leave += new System.EventHandler(this.mtbKps_Leave);
            // 
            // mtbBirds
            // 
            this.mtbBirds.Location = new System.Drawing.Point(52, 96);
            this.mtbBirds.Mask = "00%";
            this.mtbBirds.Name = "mtbBirds";
            this.mtbBirds.Size = new System.Drawing.Size(50, 20);
            this.mtbBirds.TabIndex = 33;
            this.mtbBirds.Text = "71";
            this.mtbBirds.Enter += new System.EventHandler(this.mtbKps_Enter);
            this.mtbBirds.Leave += new System.EventHandler(this.mtbKps_Leave);
            // 
            // mtbPigs
            // 
            this.mtbPigs.Location = new System.Drawing.Point(52, 45);
            this.mtbPigs.Mask = "00%";
            this.mtbPigs.Name = "mtbPigs";
            this.mtbPigs.Size = new System.Drawing.Size(50, 20);
            this.mtbPigs.TabIndex = 32;
            this.mtbPigs.Text = "79";
            this.mtbPigs.Enter += new System.EventHandler(this.mtbKps_Enter);
            this.mtbPigs.Leave += new System.EventHandler(this.mtbKps_Leave);
            // 
            // mtbKps
            // 
            this.mtbKps.Location = new System.Drawing.Point(52, 20);
            this.mtbKps.Mask = "00%";
            this.mtbKps.Name = "mtbKps";
            this.mtbKps.Size = new System.Drawing.Size(50, 20);
            this.mtbKps.TabIndex = 31;
            this.mtbKps.Text = "54";
            this.mtbKps.Enter += new System.EventHandler(this.mtbKps_Enter);
            this.mtbKps.Leave += new System.EventHandler(this.mtbKps_Leave);
            // 
            // labelbirds
            // 
            this.labelbirds.AutoSize = true;
            this.labelbirds.Location = new System.Drawing.Point(3, 99);
            this.labelbirds.Name = "labelbirds";
            this.labelbirds.Size = new System.Drawing.Size(40, 13);
            this.labelbirds.TabIndex = 30;
            this.labelbirds.Text = "Птицы";
            // 
            // labelsheeps
            // 
            this.labelsheeps.AutoSize = true;
            this.labelsheeps.Location = new System.Drawing.Point(4, 74);
            this.labelsheeps.Name = "labelsheeps";
            this.labelsheeps.Size = new System.Drawing.Size(35, 13);
            this.labelsheeps.TabIndex = 29;
            this.labelsheeps.Text = "Овцы";
            // 
            // labelpigs
            // 
            this.labelpigs.AutoSize = true;
            this.labelpigs.Location = new System.Drawing.Point(4, 48);
            this.labelpigs.Name = "labelpigs";
            this.labelpigs.Size = new System.Drawing.Size(44, 13);
            this.labelpigs.TabIndex = 28;
            this.labelpigs.Text = "Свиньи";
            // 
            // labelkrs
            // 
            this.labelkrs.AutoSize = true;
            this.labelkrs.Location = new System.Drawing.Point(1, 23);
            this.labelkrs.Name = "labelkrs";
            this.labelkrs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelkrs.Size = new System.Drawing.Size(31, 13);
            this.labelkrs.TabIndex = 27;
            this.labelkrs.Text = "КРС ";
            // 
            // labelcoef
            // 
            this.labelcoef.AutoSize = true;
            this.labelcoef.Location = new System.Drawing.Point(3, 4);
            this.labelcoef.Name = "labelcoef";
            this.labelcoef.Size = new System.Drawing.Size(147, 13);
            this.labelcoef.TabIndex = 26;
            this.labelcoef.Text = "Коэффициенты перевода %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(198, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "квартал";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(159, 71);
            this.maskedTextBox1.Mask = "9999";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(35, 20);
            this.maskedTextBox1.TabIndex = 3;
            this.maskedTextBox1.Text = "2006";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "года";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV"});
            this.comboBox1.Location = new System.Drawing.Point(159, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(36, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Для картофеля и овощей";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV"});
            this.comboBox2.Location = new System.Drawing.Point(159, 140);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(36, 21);
            this.comboBox2.TabIndex = 36;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "года";
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(159, 166);
            this.maskedTextBox2.Mask = "9999";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(35, 20);
            this.maskedTextBox2.TabIndex = 38;
            this.maskedTextBox2.Text = "2006";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "квартал";
            // 
            // fmDialogYearQuarterWithCoef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(280, 234);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.maskedTextBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mtbSheeps);
            this.Controls.Add(this.mtbBirds);
            this.Controls.Add(this.mtbPigs);
            this.Controls.Add(this.mtbKps);
            this.Controls.Add(this.labelbirds);
            this.Controls.Add(this.labelsheeps);
            this.Controls.Add(this.labelpigs);
            this.Controls.Add(this.labelkrs);
            this.Controls.Add(this.labelcoef);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.maskedTextBox1);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmDialogYearQuarterWithCoef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор квартала и года";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public IXDARIA.Core.Controls.ixdariaButton button2;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private IXDARIA.Core.Controls.ixdariaButton button1;
        private System.Windows.Forms.MaskedTextBox mtbSheeps;
        private System.Windows.Forms.MaskedTextBox mtbBirds;
        private System.Windows.Forms.MaskedTextBox mtbPigs;
        private System.Windows.Forms.MaskedTextBox mtbKps;
        private System.Windows.Forms.Label labelbirds;
        private System.Windows.Forms.Label labelsheeps;
        private System.Windows.Forms.Label labelpigs;
        private System.Windows.Forms.Label labelkrs;
        private System.Windows.Forms.Label labelcoef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.Label label5;
    }
}
