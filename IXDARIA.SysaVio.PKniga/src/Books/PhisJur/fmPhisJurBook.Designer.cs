namespace IXDARIA.SysaVio.PKniga.Books.PhisJur
{
	partial class fmPhisJurBook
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
			this.navPanel = new IXDARIA.Core.Controls.ControlPanel();
			this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
			this.btOk = new IXDARIA.Core.Controls.ixdariaButton();
			this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
			this.SuspendLayout();
			// 
			// navPanel
			// 
			this.navPanel.AutoShow = false;
			this.navPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
			this.navPanel.ComponentContainer = null;
			this.navPanel.DefaultItemPadding = 0;
			this.navPanel.DefaultTopPadding = 5;
			this.navPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.navPanel.Location = new System.Drawing.Point(0, 0);
			this.navPanel.Name = "navPanel";
			this.navPanel.Size = new System.Drawing.Size(190, 626);
			this.navPanel.TabIndex = 0;
			// 
			// ixdariaSeparator1
			// 
			this.ixdariaSeparator1.Location = new System.Drawing.Point(196, 587);
			this.ixdariaSeparator1.Name = "ixdariaSeparator1";
			this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.ixdariaSeparator1.Size = new System.Drawing.Size(693, 2);
			this.ixdariaSeparator1.TabIndex = 1;
			this.ixdariaSeparator1.TabStop = false;
			// 
			// btOk
			// 
			this.btOk.AnimationLength = 100;
			this.btOk.BackColor = System.Drawing.Color.Gainsboro;
			this.btOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btOk.ForeColor = System.Drawing.Color.Black;
			this.btOk.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btOk.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btOk.Location = new System.Drawing.Point(726, 595);
			this.btOk.Name = "btOk";
			this.btOk.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btOk.Size = new System.Drawing.Size(75, 24);
			this.btOk.TabIndex = 2;
			this.btOk.Text = "ОК";
			this.btOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// btCancel
			// 
			this.btCancel.AnimationLength = 100;
			this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
			this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btCancel.ForeColor = System.Drawing.Color.Black;
			this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
			this.btCancel.Location = new System.Drawing.Point(807, 595);
			this.btCancel.Name = "btCancel";
			this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
			this.btCancel.Size = new System.Drawing.Size(75, 24);
			this.btCancel.TabIndex = 3;
			this.btCancel.Text = "Отмена";
			this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btCancel.Visible = false;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// fmPhisJurBook
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(894, 626);
			this.ComponentLocation = new System.Drawing.Point(195, 5);
			this.ComponentSize = new System.Drawing.Size(695, 570);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.ixdariaSeparator1);
			this.Controls.Add(this.navPanel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "fmPhisJurBook";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Справочник \"Физические, юридические лица\"";
			this.ResumeLayout(false);

		}

		private IXDARIA.Core.Controls.ControlPanel navPanel;
		private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
		private IXDARIA.Core.Controls.ixdariaButton btOk;
		private IXDARIA.Core.Controls.ixdariaButton btCancel;
	}
}
