/*
 * Generic modal picker that lists the given items, keeps OK disabled until an item is selected,
 * and exposes the chosen item cast to T.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.Core.Forms
{
    public class ListForm<T> : Form where T : class
    {
        private System.ComponentModel.IContainer components;
        private IXDARIA.Core.Controls.ixdariaButton btCancel;
        private IXDARIA.Core.Controls.ixdariaButton btOK;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private System.Windows.Forms.ListBox lbValues;

        public ListForm(string title, T[] items)
        {
            InitializeComponent();
            this.Text = title;
            // OK starts off, and the handler below only ever turns it on, never back off.
            btOK.Enabled = false;
            lbValues.SelectedIndexChanged += (object sender, System.EventArgs args) =>
            {
                if (lbValues.SelectedIndex >= 0)
                {
                    btOK.Enabled = true;
                }
            };
            lbValues.Items.AddRange(items);
            // Preselecting the first entry means a non-empty list opens with a selection already
            // made.
            if (items != null && items.Length > 0) 
            {
                lbValues.SelectedIndex = 0;
            }
        }

        public T SelectedItem
        {
            get
            {
                // Null when nothing is selected; the cast relies on every list entry being a T, as
                // the constructor only adds T items.
                return (T)lbValues.SelectedItem;
            }
        }

	    protected override void Dispose(bool disposing)
	    {
		    if(disposing && (components != null))
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }

        private void InitializeComponent()
        {
            this.lbValues = new System.Windows.Forms.ListBox();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.btOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.SuspendLayout();
            // 
            // lbValues
            // 
            this.lbValues.FormattingEnabled = true;
            this.lbValues.Location = new System.Drawing.Point(12, 12);
            this.lbValues.Name = "lbValues";
            this.lbValues.Size = new System.Drawing.Size(479, 160);
            this.lbValues.TabIndex = 10;
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(254, 185);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 9;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = System.Drawing.Color.Black;
            this.btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOK.Location = new System.Drawing.Point(173, 185);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 8;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(12, 178);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.BlueGray;
            this.separatorLine1.Size = new System.Drawing.Size(479, 1);
            this.separatorLine1.TabIndex = 7;
            this.separatorLine1.TabStop = false;
            // 
            // ListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(503, 215);
            this.Controls.Add(this.lbValues);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ListForm";
            this.ResumeLayout(false);
        }
    }
}
