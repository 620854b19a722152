namespace IXDARIA.SysaVio.MP.Objects.Cards.Movables
{
    partial class fmGeneral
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
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbModel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBalanceCost = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Заполните основные сведения об объекте движимого имущества...";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(600, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Основные сведения";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Раздел, группа:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCategory
            // 
            this.cbCategory.Location = new System.Drawing.Point(180, 55);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(410, 20);
            this.cbCategory.TabIndex = 2;
            this.cbCategory.BackColor = System.Drawing.SystemColors.Window;
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Наименование, модель:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbModel
            // 
            this.tbModel.Location = new System.Drawing.Point(180, 83);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(410, 20);
            this.tbModel.TabIndex = 4;
            this.tbModel.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Балансовая стоимость, руб.:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBalanceCost
            // 
            this.tbBalanceCost.Location = new System.Drawing.Point(180, 111);
            this.tbBalanceCost.Name = "tbBalanceCost";
            this.tbBalanceCost.Size = new System.Drawing.Size(100, 20);
            this.tbBalanceCost.TabIndex = 6;
            this.tbBalanceCost.BackColor = System.Drawing.SystemColors.Window;
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 494);
            this.Controls.Add(this.tbBalanceCost);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmGeneral";
            this.Text = "Основные сведения";
            this.ResumeLayout(false);

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbModel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbBalanceCost;
    }
}
