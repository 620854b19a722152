namespace IXDARIA.SysaVio.MP.Objects.Cards.Lands
{
    partial class fmGeneral
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCadastre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.atbAddress = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.label4 = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbFunction = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbZone = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSquare = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.CommentText = "Заполните основные сведения о земельном участке...";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Наименование:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(180, 55);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(410, 20);
            this.tbTitle.TabIndex = 2;
            this.tbTitle.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Кадастровый номер:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCadastre
            // 
            this.tbCadastre.Location = new System.Drawing.Point(180, 83);
            this.tbCadastre.Name = "tbCadastre";
            this.tbCadastre.Size = new System.Drawing.Size(200, 20);
            this.tbCadastre.TabIndex = 4;
            this.tbCadastre.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Адрес (местоположение):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // atbAddress
            // 
            this.atbAddress.Location = new System.Drawing.Point(180, 111);
            this.atbAddress.Name = "atbAddress";
            this.atbAddress.Size = new System.Drawing.Size(410, 20);
            this.atbAddress.TabIndex = 6;
            this.atbAddress.BackColor = System.Drawing.SystemColors.Window;
            this.atbAddress.EditorConfiguration.AllowAddress = true;
            this.atbAddress.EditorConfiguration.AllowExternal = false;
            this.atbAddress.EditorConfiguration.AllowLocation = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "Категория земель:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCategory
            // 
            this.cbCategory.Location = new System.Drawing.Point(180, 139);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(410, 20);
            this.cbCategory.TabIndex = 8;
            this.cbCategory.BackColor = System.Drawing.SystemColors.Window;
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.FormattingEnabled = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Разрешенное использование:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbFunction
            // 
            this.cbFunction.Location = new System.Drawing.Point(180, 167);
            this.cbFunction.Name = "cbFunction";
            this.cbFunction.Size = new System.Drawing.Size(410, 20);
            this.cbFunction.TabIndex = 10;
            this.cbFunction.BackColor = System.Drawing.SystemColors.Window;
            this.cbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction.FormattingEnabled = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Стоимостная зона:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbZone
            // 
            this.cbZone.Location = new System.Drawing.Point(180, 195);
            this.cbZone.Name = "cbZone";
            this.cbZone.Size = new System.Drawing.Size(200, 20);
            this.cbZone.TabIndex = 12;
            this.cbZone.BackColor = System.Drawing.SystemColors.Window;
            this.cbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZone.FormattingEnabled = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 226);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "Площадь, кв.м:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSquare
            // 
            this.tbSquare.Location = new System.Drawing.Point(180, 223);
            this.tbSquare.Name = "tbSquare";
            this.tbSquare.Size = new System.Drawing.Size(100, 20);
            this.tbSquare.TabIndex = 14;
            this.tbSquare.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 254);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "Дополнительные сведения:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNotes
            // 
            this.tbNotes.Location = new System.Drawing.Point(180, 251);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(410, 20);
            this.tbNotes.TabIndex = 16;
            this.tbNotes.BackColor = System.Drawing.SystemColors.Window;
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 494);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbSquare);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbZone);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbFunction);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.atbAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCadastre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label1);
            this.Name = "fmGeneral";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbCadastre;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbFunction;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbZone;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSquare;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbNotes;
    }
}
