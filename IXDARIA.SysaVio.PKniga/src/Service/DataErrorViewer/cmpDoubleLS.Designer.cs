using IXDARIA.Core.Forms;
namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    partial class cmpDoubleLS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbAllowClosed = new System.Windows.Forms.CheckBox();
            this.wircbxNumerationType = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.ixdariaButton1 = new IXDARIA.Core.Controls.ixdariaButton();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.Text = "Хозяйства с задвоенными ЛС";
            // 
            // delete_button
            // 
            this.delete_button.Visible = false;
            // 
            // cbAllowClosed
            // 
            this.cbAllowClosed.AutoSize = true;
            this.cbAllowClosed.Location = new System.Drawing.Point(328, 491);
            this.cbAllowClosed.Name = "cbAllowClosed";
            this.cbAllowClosed.Size = new System.Drawing.Size(150, 17);
            this.cbAllowClosed.TabIndex = 15;
            this.cbAllowClosed.Text = "учитывать закрытые ЛС";
            this.cbAllowClosed.UseVisualStyleBackColor = true;
            // 
            // wircbxNumerationType
            // 
            this.wircbxNumerationType.FormattingEnabled = true;
            this.wircbxNumerationType.Location = new System.Drawing.Point(181, 488);
            this.wircbxNumerationType.Name = "wircbxNumerationType";
            this.wircbxNumerationType.Size = new System.Drawing.Size(142, 21);
            this.wircbxNumerationType.TabIndex = 16;
            // 
            // ixdariaButton1
            // 
            this.ixdariaButton1.AnimationLength = 100;
            this.ixdariaButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.ixdariaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ixdariaButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaButton1.ForeColor = System.Drawing.Color.Black;
            this.ixdariaButton1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ixdariaButton1.InnerBorderColor = System.Drawing.Color.DimGray;
            this.ixdariaButton1.Location = new System.Drawing.Point(474, 485);
            this.ixdariaButton1.Name = "ixdariaButton1";
            this.ixdariaButton1.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.ixdariaButton1.Size = new System.Drawing.Size(75, 24);
            this.ixdariaButton1.TabIndex = 17;
            this.ixdariaButton1.Text = "Обновить";
            this.ixdariaButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ixdariaButton1.Click += new System.EventHandler(this.ixdariaButton1_Click);
            // 
            // cmpDoubleLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Controls.Add(this.ixdariaButton1);
            this.Controls.Add(this.wircbxNumerationType);
            this.Controls.Add(this.cbAllowClosed);
            this.Name = "cmpDoubleLS";
            this.Text = "cmpDoubleLS";
            this.Controls.SetChildIndex(this.delete_button, 0);
            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.cbAllowClosed, 0);
            this.Controls.SetChildIndex(this.wircbxNumerationType, 0);
            this.Controls.SetChildIndex(this.ixdariaButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.CheckBox cbAllowClosed;
        private IXDARIA.Core.Controls.ixdariaComboBox wircbxNumerationType;
        private IXDARIA.Core.Controls.ixdariaButton ixdariaButton1;





        #endregion
    }
}
