namespace IXDARIA.SysaVio.PKniga.Search
{
    partial class AgrProducts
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.clbProduced = new System.Windows.Forms.CheckedListBox();
            this.clbSales = new System.Windows.Forms.CheckedListBox();
            this.rbProduced = new System.Windows.Forms.RadioButton();
            this.rbSales = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCountFrom = new System.Windows.Forms.TextBox();
            this.tbCountTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxYear = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // clbProduced
            // 
            this.clbProduced.CheckOnClick = true;
            this.clbProduced.FormattingEnabled = true;
            this.clbProduced.Location = new System.Drawing.Point(1, 26);
            this.clbProduced.Name = "clbProduced";
            this.clbProduced.Size = new System.Drawing.Size(306, 94);
            this.clbProduced.TabIndex = 0;
            // 
            // clbSales
            // 
            this.clbSales.CheckOnClick = true;
            this.clbSales.FormattingEnabled = true;
            this.clbSales.Location = new System.Drawing.Point(315, 26);
            this.clbSales.Name = "clbSales";
            this.clbSales.Size = new System.Drawing.Size(306, 94);
            this.clbSales.TabIndex = 1;
            // 
            // rbProduced
            // 
            this.rbProduced.AutoSize = true;
            this.rbProduced.Location = new System.Drawing.Point(3, 3);
            this.rbProduced.Name = "rbProduced";
            this.rbProduced.Size = new System.Drawing.Size(93, 17);
            this.rbProduced.TabIndex = 2;
            this.rbProduced.TabStop = true;
            this.rbProduced.Text = "Произведено";
            this.rbProduced.UseVisualStyleBackColor = true;
            this.rbProduced.CheckedChanged += new System.EventHandler(this.rbProduced_CheckedChanged);
            // 
            // rbSales
            // 
            this.rbSales.AutoSize = true;
            this.rbSales.Location = new System.Drawing.Point(315, 3);
            this.rbSales.Name = "rbSales";
            this.rbSales.Size = new System.Drawing.Size(92, 17);
            this.rbSales.TabIndex = 3;
            this.rbSales.TabStop = true;
            this.rbSales.Text = "Реализовано";
            this.rbSales.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-3, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Количество";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "От";
            // 
            // tbCountFrom
            // 
            this.tbCountFrom.Location = new System.Drawing.Point(33, 159);
            this.tbCountFrom.Name = "tbCountFrom";
            this.tbCountFrom.Size = new System.Drawing.Size(105, 20);
            this.tbCountFrom.TabIndex = 6;
            // 
            // tbCountTo
            // 
            this.tbCountTo.Location = new System.Drawing.Point(160, 159);
            this.tbCountTo.Name = "tbCountTo";
            this.tbCountTo.Size = new System.Drawing.Size(105, 20);
            this.tbCountTo.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "До";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Год:";
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(33, 185);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(105, 21);
            this.cboxYear.TabIndex = 58;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(272, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Логика";
            // 
            // btl
            // 
            this.btl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btl.AutoSize = true;
            this.btl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btl.Location = new System.Drawing.Point(315, 123);
            this.btl.Name = "btl";
            this.btl.Size = new System.Drawing.Size(36, 16);
            this.btl.TabIndex = 64;
            this.btl.TabStop = true;
            this.btl.Tag = "and";
            this.btl.Text = "[ И ]";
            this.btl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btl_LinkClicked);
            // 
            // AgrProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxYear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCountTo);
            this.Controls.Add(this.tbCountFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbSales);
            this.Controls.Add(this.rbProduced);
            this.Controls.Add(this.clbSales);
            this.Controls.Add(this.clbProduced);
            this.Name = "AgrProducts";
            this.Size = new System.Drawing.Size(623, 311);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox clbProduced;
        private System.Windows.Forms.CheckedListBox clbSales;
        private System.Windows.Forms.RadioButton rbProduced;
        private System.Windows.Forms.RadioButton rbSales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbCountFrom;
        private System.Windows.Forms.TextBox tbCountTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxYear;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.LinkLabel btl;
    }
}
