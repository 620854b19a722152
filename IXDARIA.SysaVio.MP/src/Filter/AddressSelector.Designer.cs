using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
    public partial class AddressSelector
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox tb;
        private System.Windows.Forms.Panel panel1;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btnAccept;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btnCancel;

        #endregion Private Fields

        #region Protected Methods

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IXDARIA.SysaVio.MP.Filter.AddressSelector));
            this.tb = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.btnAccept = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // tb
            // 
            this.tb.BackColor = System.Drawing.SystemColors.Window;
            this.tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb.Location = new System.Drawing.Point(0, 0);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.ReadOnly = true;
            this.tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb.Size = new System.Drawing.Size(268, 49);
            this.tb.TabIndex = 0;
            this.tb.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnAccept);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(268, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(24, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnCancel.Enabled = false;
            this.btnCancel.Hint = "Очистить текущий фильтр";
            this.btnCancel.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageClick")));
            this.btnCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageDisabled")));
            this.btnCancel.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageNormal")));
            this.btnCancel.ImageOver = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOver")));
            this.btnCancel.Location = new System.Drawing.Point(6, 18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(16, 16);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.TabStop = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.Color.Transparent;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnAccept.Hint = "Очистить текущий фильтр";
            this.btnAccept.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnAccept.ImageClick")));
            this.btnAccept.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnAccept.ImageDisabled")));
            this.btnAccept.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnAccept.ImageNormal")));
            this.btnAccept.ImageOver = ((System.Drawing.Image)(resources.GetObject("btnAccept.ImageOver")));
            this.btnAccept.Location = new System.Drawing.Point(6, 0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(16, 16);
            this.btnAccept.TabIndex = 19;
            this.btnAccept.TabStop = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // AddressSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tb);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "AddressSelector";
            this.Size = new System.Drawing.Size(292, 49);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Protected Methods
    }
}
