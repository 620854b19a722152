namespace IXDARIA.SysaVio.MP.Objects.Cards.Movables
{
    partial class fmGeneral
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            this.vistaHeaderPanel.CommentText = "Заполните основные сведения об объекте движимого имущества...";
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
            this.ClientSize = new System.Drawing.Size(600, 494);
            this.Controls.Add(this.tbBalanceCost);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.label1);
            this.Name = "fmGeneral";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbModel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbBalanceCost;
    }
}
