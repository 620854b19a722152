namespace IXDARIA.SysaVio.MP.Operations
{
    partial class OperationsContainer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.navPanel = new IXDARIA.Core.Controls.ControlPanel();
            this.separatorLine = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.btApply = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.SuspendLayout();
            // 
            // navPanel
            // 
            this.navPanel.AutoShow = false;
            this.navPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.navPanel.ComponentContainer = this;
            this.navPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.navPanel.Location = new System.Drawing.Point(0, 0);
            this.navPanel.Name = "navPanel";
            this.navPanel.Padding = new System.Windows.Forms.Padding(3);
            this.navPanel.Size = new System.Drawing.Size(265, 545);
            this.navPanel.TabIndex = 0;
            // 
            // separatorLine
            // 
            this.separatorLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorLine.Location = new System.Drawing.Point(271, 505);
            this.separatorLine.Name = "separatorLine";
            this.separatorLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine.Size = new System.Drawing.Size(601, 2);
            this.separatorLine.TabIndex = 1;
            this.separatorLine.TabStop = false;
            // 
            // btApply
            // 
            this.btApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btApply.AnimationLength = 100;
            this.btApply.BackColor = System.Drawing.Color.Gainsboro;
            this.btApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btApply.ForeColor = System.Drawing.Color.Black;
            this.btApply.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btApply.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btApply.Location = new System.Drawing.Point(797, 513);
            this.btApply.Name = "btApply";
            this.btApply.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btApply.Size = new System.Drawing.Size(75, 24);
            this.btApply.TabIndex = 38;
            this.btApply.Text = "Применить";
            this.btApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(716, 513);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 24);
            this.btCancel.TabIndex = 37;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(635, 513);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 24);
            this.btOK.TabIndex = 36;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // OperationsContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(877, 545);
            this.ComponentLocation = new System.Drawing.Point(270, 5);
            this.ComponentSize = new System.Drawing.Size(601, 494);
            this.Controls.Add(this.btApply);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine);
            this.Controls.Add(this.navPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OperationsContainer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Карточка \"Операция над объектом муниципального имущества\"";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ObjectProperties_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private IXDARIA.Core.Controls.ControlPanel navPanel;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine;
        private IXDARIA.Core.Controls.ixdariaButton btApply;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
    }
}
