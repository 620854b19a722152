namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
    partial class fmSinglePersonEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IXDARIA.Core.Controls.ControlPanel navPanel;
        private IXDARIA.Core.Controls.ixdariaButton btnOk;
        private IXDARIA.Core.Controls.ixdariaButton btnCancel;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine;
        private IXDARIA.Core.Controls.ixdariaButton btnApply;
        private System.Windows.Forms.Panel panel1;
        private IXDARIA.Core.Controls.ixdariaBorder ixdariaShadowBorder1;
        private IXDARIA.Core.Controls.ixdariaButton btPersonHistory;
        private IXDARIA.Core.Controls.ixdariaButton btNotices;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPersonTitle;
        private IXDARIA.Core.Controls.ixdariaButton btOpenFarm;
        private System.Windows.Forms.Label lblPersonFarm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip cmsN;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.navPanel = new IXDARIA.Core.Controls.ControlPanel();
            this.btPersonHistory = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNotices = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnOk = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.btnApply = new IXDARIA.Core.Controls.ixdariaButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOpenFarm = new IXDARIA.Core.Controls.ixdariaButton();
            this.lblPersonFarm = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPersonTitle = new System.Windows.Forms.Label();
            this.ixdariaShadowBorder1 = new IXDARIA.Core.Controls.ixdariaBorder();
            this.cmsN = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.navPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPanel
            // 
            this.navPanel.AutoShow = false;
            this.navPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.navPanel.ComponentContainer = null;
            this.navPanel.Controls.Add(this.btPersonHistory);
            this.navPanel.Controls.Add(this.btNotices);
            this.navPanel.DefaultItemPadding = 0;
            this.navPanel.DefaultTopPadding = 5;
            this.navPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.navPanel.Location = new System.Drawing.Point(0, 50);
            this.navPanel.Name = "navPanel";
            this.navPanel.Padding = new System.Windows.Forms.Padding(3);
            this.navPanel.Size = new System.Drawing.Size(265, 649);
            this.navPanel.TabIndex = 1;
            // 
            // btPersonHistory
            // 
            this.btPersonHistory.AnimationLength = 100;
            this.btPersonHistory.BackColor = System.Drawing.Color.Gainsboro;
            this.btPersonHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPersonHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btPersonHistory.ForeColor = System.Drawing.Color.Black;
            this.btPersonHistory.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btPersonHistory.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.calendar;
            this.btPersonHistory.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btPersonHistory.Location = new System.Drawing.Point(235, 619);
            this.btPersonHistory.Name = "btPersonHistory";
            this.btPersonHistory.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btPersonHistory.Size = new System.Drawing.Size(24, 24);
            this.btPersonHistory.TabIndex = 1;
            this.btPersonHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPersonHistory.Click += new System.EventHandler(this.btPersonHistory_Click);
            // 
            // btNotices
            // 
            this.btNotices.AnimationLength = 100;
            this.btNotices.BackColor = System.Drawing.Color.Gainsboro;
            this.btNotices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNotices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btNotices.ForeColor = System.Drawing.Color.Black;
            this.btNotices.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btNotices.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.note;
            this.btNotices.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btNotices.Location = new System.Drawing.Point(6, 619);
            this.btNotices.Name = "btNotices";
            this.btNotices.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btNotices.Size = new System.Drawing.Size(223, 24);
            this.btNotices.TabIndex = 0;
            this.btNotices.Text = "Выходные формы";
            this.btNotices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNotices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNotices.Click += new System.EventHandler(this.btNotices_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AnimationLength = 100;
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnOk.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnOk.Location = new System.Drawing.Point(653, 670);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AnimationLength = 100;
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnCancel.Location = new System.Drawing.Point(734, 670);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // separatorLine
            // 
            this.separatorLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorLine.Location = new System.Drawing.Point(271, 662);
            this.separatorLine.Name = "separatorLine";
            this.separatorLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine.Size = new System.Drawing.Size(626, 2);
            this.separatorLine.TabIndex = 2;
            this.separatorLine.TabStop = false;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AnimationLength = 100;
            this.btnApply.BackColor = System.Drawing.Color.Gainsboro;
            this.btnApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            this.btnApply.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnApply.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnApply.Location = new System.Drawing.Point(815, 670);
            this.btnApply.Name = "btnApply";
            this.btnApply.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Применить";
            this.btnApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            this.panel1.Controls.Add(this.btOpenFarm);
            this.panel1.Controls.Add(this.lblPersonFarm);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblPersonTitle);
            this.panel1.Controls.Add(this.ixdariaShadowBorder1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(902, 50);
            this.panel1.TabIndex = 0;
            // 
            // btOpenFarm
            // 
            this.btOpenFarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOpenFarm.AnimationLength = 100;
            this.btOpenFarm.BackColor = System.Drawing.Color.Gainsboro;
            this.btOpenFarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenFarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOpenFarm.ForeColor = System.Drawing.Color.Black;
            this.btOpenFarm.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOpenFarm.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOpenFarm.Location = new System.Drawing.Point(785, 24);
            this.btOpenFarm.Name = "btOpenFarm";
            this.btOpenFarm.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOpenFarm.Size = new System.Drawing.Size(112, 23);
            this.btOpenFarm.TabIndex = 4;
            this.btOpenFarm.Text = "Переместить в ЛС";
            this.btOpenFarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOpenFarm.Click += new System.EventHandler(this.btOpenFarm_Click);
            // 
            // lblPersonFarm
            // 
            this.lblPersonFarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPersonFarm.Location = new System.Drawing.Point(73, 22);
            this.lblPersonFarm.Name = "lblPersonFarm";
            this.lblPersonFarm.Size = new System.Drawing.Size(706, 24);
            this.lblPersonFarm.TabIndex = 3;
            this.lblPersonFarm.Text = "Житель не проживает ни в одном из хозяйств на территории поселения";
            this.lblPersonFarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(3, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Хозяйство:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Редактирование жителя:";
            // 
            // lblPersonTitle
            // 
            this.lblPersonTitle.AutoSize = true;
            this.lblPersonTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPersonTitle.Location = new System.Drawing.Point(159, 3);
            this.lblPersonTitle.Name = "lblPersonTitle";
            this.lblPersonTitle.Size = new System.Drawing.Size(205, 19);
            this.lblPersonTitle.TabIndex = 1;
            this.lblPersonTitle.Text = "Иванов Иван Иванович";
            // 
            // ixdariaShadowBorder1
            // 
            this.ixdariaShadowBorder1.Location = new System.Drawing.Point(264, 48);
            this.ixdariaShadowBorder1.Name = "ixdariaShadowBorder1";
            this.ixdariaShadowBorder1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaShadowBorder1.ShadowAlign = IXDARIA.Core.Controls.ShadowAlign.Under;
            this.ixdariaShadowBorder1.Size = new System.Drawing.Size(638, 2);
            this.ixdariaShadowBorder1.TabIndex = 5;
            this.ixdariaShadowBorder1.TabStop = false;
            // 
            // cmsN
            // 
            this.cmsN.Name = "cmsN";
            this.cmsN.Size = new System.Drawing.Size(61, 4);
            // 
            // fmSinglePersonEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(902, 699);
            this.ComponentLocation = new System.Drawing.Point(271, 54);
            this.ComponentSize = new System.Drawing.Size(625, 602);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.separatorLine);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.navPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmSinglePersonEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fmContainer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmContainer_FormClosing);
            this.navPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
