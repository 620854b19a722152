namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    partial class fmGeneral
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dataSet = new IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSet();
            this.taBuildings = new IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters.taBuildings();
            this.taBuildings.ClearBeforeFill = true;
            this.label1 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.atbAddress = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAppointment = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCadastre = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSquare = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbLivingSquare = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbFloors = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbRooms = new System.Windows.Forms.TextBox();
            this.cbNonliving = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbBalanceCost = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.CommentText = "Заполните основные сведения о здании или помещении...";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Вид здания (помещения):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbType
            // 
            this.cbType.Location = new System.Drawing.Point(180, 55);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(410, 20);
            this.cbType.TabIndex = 2;
            this.cbType.BackColor = System.Drawing.SystemColors.Window;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Наименование:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(180, 83);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(410, 20);
            this.tbName.TabIndex = 4;
            this.tbName.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Адрес:";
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
            this.label4.Text = "Назначение:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAppointment
            // 
            this.cbAppointment.Location = new System.Drawing.Point(180, 139);
            this.cbAppointment.Name = "cbAppointment";
            this.cbAppointment.Size = new System.Drawing.Size(410, 20);
            this.cbAppointment.TabIndex = 8;
            this.cbAppointment.BackColor = System.Drawing.SystemColors.Window;
            this.cbAppointment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAppointment.FormattingEnabled = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Кадастровый номер:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCadastre
            // 
            this.tbCadastre.Location = new System.Drawing.Point(180, 167);
            this.tbCadastre.Name = "tbCadastre";
            this.tbCadastre.Size = new System.Drawing.Size(200, 20);
            this.tbCadastre.TabIndex = 10;
            this.tbCadastre.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Общая площадь, кв.м:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSquare
            // 
            this.tbSquare.Location = new System.Drawing.Point(180, 195);
            this.tbSquare.Name = "tbSquare";
            this.tbSquare.Size = new System.Drawing.Size(80, 20);
            this.tbSquare.TabIndex = 12;
            this.tbSquare.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(270, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "Жилая площадь, кв.м:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLivingSquare
            // 
            this.tbLivingSquare.Location = new System.Drawing.Point(405, 195);
            this.tbLivingSquare.Name = "tbLivingSquare";
            this.tbLivingSquare.Size = new System.Drawing.Size(80, 20);
            this.tbLivingSquare.TabIndex = 14;
            this.tbLivingSquare.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 226);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "Год ввода в эксплуатацию:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(180, 223);
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(80, 20);
            this.tbYear.TabIndex = 16;
            this.tbYear.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(270, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 14);
            this.label9.TabIndex = 17;
            this.label9.Text = "Этажность:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFloors
            // 
            this.tbFloors.Location = new System.Drawing.Point(405, 223);
            this.tbFloors.Name = "tbFloors";
            this.tbFloors.Size = new System.Drawing.Size(80, 20);
            this.tbFloors.TabIndex = 18;
            this.tbFloors.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 254);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 14);
            this.label10.TabIndex = 19;
            this.label10.Text = "Количество комнат:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRooms
            // 
            this.tbRooms.Location = new System.Drawing.Point(180, 251);
            this.tbRooms.Name = "tbRooms";
            this.tbRooms.Size = new System.Drawing.Size(80, 20);
            this.tbRooms.TabIndex = 20;
            this.tbRooms.BackColor = System.Drawing.SystemColors.Window;
            // 
            // cbNonliving
            // 
            this.cbNonliving.Location = new System.Drawing.Point(180, 279);
            this.cbNonliving.Name = "cbNonliving";
            this.cbNonliving.Size = new System.Drawing.Size(300, 20);
            this.cbNonliving.TabIndex = 21;
            this.cbNonliving.Text = "Нежилое здание (хозяйственная постройка)";
            this.cbNonliving.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 310);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 14);
            this.label11.TabIndex = 22;
            this.label11.Text = "Балансовая стоимость, руб.:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBalanceCost
            // 
            this.tbBalanceCost.Location = new System.Drawing.Point(180, 307);
            this.tbBalanceCost.Name = "tbBalanceCost";
            this.tbBalanceCost.Size = new System.Drawing.Size(80, 20);
            this.tbBalanceCost.TabIndex = 23;
            this.tbBalanceCost.BackColor = System.Drawing.SystemColors.Window;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(270, 310);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 14);
            this.label12.TabIndex = 24;
            this.label12.Text = "Ставка налога, %:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTax
            // 
            this.tbTax.Location = new System.Drawing.Point(405, 307);
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(80, 20);
            this.tbTax.TabIndex = 25;
            this.tbTax.BackColor = System.Drawing.SystemColors.Window;
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 494);
            this.Controls.Add(this.tbTax);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbBalanceCost);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbNonliving);
            this.Controls.Add(this.tbRooms);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbFloors);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbLivingSquare);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbSquare);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbCadastre);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbAppointment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.atbAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.label1);
            this.Name = "fmGeneral";
            this.ResumeLayout(false);

        }

        #endregion

        private IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSet dataSet;
        private IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters.taBuildings taBuildings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaTextBoxAddress atbAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbAppointment;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCadastre;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbSquare;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbLivingSquare;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbFloors;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbRooms;
        private System.Windows.Forms.CheckBox cbNonliving;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbBalanceCost;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbTax;
    }
}
