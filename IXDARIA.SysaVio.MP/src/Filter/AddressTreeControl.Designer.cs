namespace IXDARIA.SysaVio.MP.Filter
{
    partial class AddressTreeControl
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
            this.tv = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vllCancel = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vllSelect = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbFind = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxButton1 = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.SystemColors.Window;
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tv.FullRowSelect = true;
            this.tv.HideSelection = false;
            this.tv.Location = new System.Drawing.Point(1, 24);
            this.tv.Name = "tv";
            this.tv.PathSeparator = ", ";
            this.tv.ShowLines = false;
            this.tv.Size = new System.Drawing.Size(267, 369);
            this.tv.TabIndex = 1;
            this.tv.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeExpand);
            this.tv.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tv_DrawNode);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.separatorLine1);
            this.panel1.Controls.Add(this.vllCancel);
            this.panel1.Controls.Add(this.vllSelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 393);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(267, 32);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel2.Location = new System.Drawing.Point(251, 15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(16, 17);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sizeBox_MouseDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sizeBox_MouseMove);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sizeBox_MouseUp);
            // 
            // separatorLine1
            // 
            this.separatorLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorLine1.Location = new System.Drawing.Point(0, 0);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.Size = new System.Drawing.Size(267, 2);
            this.separatorLine1.TabIndex = 0;
            this.separatorLine1.TabStop = false;
            // 
            // vllCancel
            // 
            this.vllCancel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vllCancel.BackColor = System.Drawing.Color.Transparent;
            this.vllCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vllCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vllCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllCancel.Image = null;
            this.vllCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vllCancel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vllCancel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllCancel.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vllCancel.Location = new System.Drawing.Point(194, 6);
            this.vllCancel.Name = "vllCancel";
            this.vllCancel.Size = new System.Drawing.Size(53, 18);
            this.vllCancel.TabIndex = 2;
            this.vllCancel.TabStop = true;
            this.vllCancel.Text = "Отмена";
            this.vllCancel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllCancel.Click += new System.EventHandler(this.vllSelect_Click);
            // 
            // vllSelect
            // 
            this.vllSelect.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vllSelect.BackColor = System.Drawing.Color.Transparent;
            this.vllSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vllSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vllSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllSelect.Image = null;
            this.vllSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vllSelect.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vllSelect.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllSelect.LinkLabelColor = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vllSelect.Location = new System.Drawing.Point(128, 6);
            this.vllSelect.Name = "vllSelect";
            this.vllSelect.Size = new System.Drawing.Size(60, 18);
            this.vllSelect.TabIndex = 1;
            this.vllSelect.TabStop = true;
            this.vllSelect.Text = "Выбрать";
            this.vllSelect.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vllSelect.Click += new System.EventHandler(this.vllSelect_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.textBoxButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.panel3.Size = new System.Drawing.Size(267, 23);
            this.panel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.tbFind);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(26, 1);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 20);
            this.panel4.TabIndex = 1;
            // 
            // tbFind
            // 
            this.tbFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFind.FocusSelect = false;
            this.tbFind.Location = new System.Drawing.Point(2, 4);
            this.tbFind.Name = "tbFind";
            this.tbFind.PromptFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbFind.PromptForeColor = System.Drawing.Color.Gray;
            this.tbFind.PromptText = "Введите сюда текст для поиска...";
            this.tbFind.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbFind.Size = new System.Drawing.Size(216, 14);
            this.tbFind.TabIndex = 2;
            this.tbFind.TextChanged += new System.EventHandler(this.TextBoxWithButtons1_TextChanged);
            this.tbFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFind_KeyPress);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::IXDARIA.SysaVio.MP.Properties.Resources._222;
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 20);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // textBoxButton1
            // 
            this.textBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.textBoxButton1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxButton1.Hint = "Найти следующий адрес";
            this.textBoxButton1.ImageClick = global::IXDARIA.SysaVio.MP.Properties.Resources.s1;
            this.textBoxButton1.ImageDisabled = global::IXDARIA.SysaVio.MP.Properties.Resources.a3;
            this.textBoxButton1.ImageNormal = global::IXDARIA.SysaVio.MP.Properties.Resources.s1;
            this.textBoxButton1.ImageOver = global::IXDARIA.SysaVio.MP.Properties.Resources.s2;
            this.textBoxButton1.Location = new System.Drawing.Point(246, 1);
            this.textBoxButton1.Name = "textBoxButton1";
            this.textBoxButton1.Size = new System.Drawing.Size(20, 20);
            this.textBoxButton1.TabIndex = 3;
            this.textBoxButton1.TabStop = false;
            this.textBoxButton1.Text = "textBoxButton1";
            this.textBoxButton1.Click += new System.EventHandler(this.textBoxButton1_Click);
            // 
            // AddressTreeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.tv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MinimumSize = new System.Drawing.Size(100, 162);
            this.Name = "AddressTreeControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(269, 426);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TreeView tv;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vllSelect;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vllCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbFind;
        private System.Windows.Forms.PictureBox pictureBox1;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton textBoxButton1;
    }
}
