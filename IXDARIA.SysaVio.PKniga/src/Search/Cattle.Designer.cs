namespace IXDARIA.SysaVio.PKniga.Search
{
    partial class Cattle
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
            this.label4 = new System.Windows.Forms.Label();
            this.btl = new System.Windows.Forms.LinkLabel();
            this.tv = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboxYear = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cboxQuarter = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.FarmsHaveCattle = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "Логика";
            // 
            // btl
            // 
            this.btl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btl.AutoSize = true;
            this.btl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btl.Location = new System.Drawing.Point(267, 5);
            this.btl.Name = "btl";
            this.btl.Size = new System.Drawing.Size(54, 16);
            this.btl.TabIndex = 62;
            this.btl.TabStop = true;
            this.btl.Tag = "or";
            this.btl.Text = "[ ИЛИ ]";
            // 
            // tv
            // 
            this.tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tv.CheckBoxes = true;
            this.tv.FullRowSelect = true;
            this.tv.Location = new System.Drawing.Point(3, 30);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(617, 278);
            this.tv.TabIndex = 59;
            this.tv.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeCheck);
            this.tv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterCheck);
            this.tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Квартал:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Год:";
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(31, 3);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(50, 21);
            this.cboxYear.TabIndex = 55;
            // 
            // cboxQuarter
            // 
            this.cboxQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxQuarter.FormattingEnabled = true;
            this.cboxQuarter.Items.AddRange(new object[] {
            "Квартал 1",
            "Квартал 2",
            "Квартал 3",
            "Квартал 4"});
            this.cboxQuarter.Location = new System.Drawing.Point(139, 3);
            this.cboxQuarter.Name = "cboxQuarter";
            this.cboxQuarter.Size = new System.Drawing.Size(78, 21);
            this.cboxQuarter.TabIndex = 56;
            // 
            // FarmsHaveCattle
            // 
            this.FarmsHaveCattle.AutoSize = true;
            this.FarmsHaveCattle.Location = new System.Drawing.Point(327, 6);
            this.FarmsHaveCattle.Name = "FarmsHaveCattle";
            this.FarmsHaveCattle.Size = new System.Drawing.Size(250, 17);
            this.FarmsHaveCattle.TabIndex = 64;
            this.FarmsHaveCattle.Text = "показывать хозяйства, у которых есть скот";
            this.FarmsHaveCattle.UseVisualStyleBackColor = true;
            this.FarmsHaveCattle.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Cattle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FarmsHaveCattle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btl);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboxYear);
            this.Controls.Add(this.cboxQuarter);
            this.Name = "Cattle";
            this.Size = new System.Drawing.Size(623, 311);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.LinkLabel btl;
        private System.Windows.Forms.TreeView tv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxYear;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxQuarter;
        private System.Windows.Forms.CheckBox FarmsHaveCattle;
    }
}
