namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    partial class wpArendParameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wpArendParameters));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblScheme = new System.Windows.Forms.Label();
            this.cboxScheme = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.cboxOwner = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxFunction = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboxTown = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblChecks = new System.Windows.Forms.Label();
            this.tbDates = new System.Windows.Forms.TextBox();
            this.btEditMonth = new IXDARIA.Core.Controls.ixdariaButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cboxYears = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(60, 35);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(395, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Укажите параметры создания сроков оплаты";
            // 
            // lblScheme
            // 
            this.lblScheme.AutoSize = true;
            this.lblScheme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblScheme.Location = new System.Drawing.Point(79, 127);
            this.lblScheme.Name = "lblScheme";
            this.lblScheme.Size = new System.Drawing.Size(104, 13);
            this.lblScheme.TabIndex = 8;
            this.lblScheme.Text = "Схема начислений:";
            // 
            // cboxScheme
            // 
            this.cboxScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxScheme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cboxScheme.FormattingEnabled = true;
            this.cboxScheme.Items.AddRange(new object[] {
            "Ежемесячно",
            "Поквартально",
            "Ежегодно",
            "Полугодие"});
            this.cboxScheme.Location = new System.Drawing.Point(183, 123);
            this.cboxScheme.Name = "cboxScheme";
            this.cboxScheme.Size = new System.Drawing.Size(145, 21);
            this.cboxScheme.TabIndex = 9;
            this.cboxScheme.SelectedIndexChanged += new System.EventHandler(this.SetDatesByScheme);
            // 
            // cboxOwner
            // 
            this.cboxOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxOwner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cboxOwner.FormattingEnabled = true;
            this.cboxOwner.Items.AddRange(new object[] {
            "Физические и юридические лица",
            "Физические лица",
            "Юридические лица"});
            this.cboxOwner.Location = new System.Drawing.Point(183, 176);
            this.cboxOwner.Name = "cboxOwner";
            this.cboxOwner.Size = new System.Drawing.Size(265, 21);
            this.cboxOwner.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(92, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Вид арендатора:";
            // 
            // cboxFunction
            // 
            this.cboxFunction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxFunction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxFunction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cboxFunction.FormattingEnabled = true;
            this.cboxFunction.Location = new System.Drawing.Point(183, 203);
            this.cboxFunction.Name = "cboxFunction";
            this.cboxFunction.Size = new System.Drawing.Size(265, 21);
            this.cboxFunction.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(23, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Разрешенное использование:";
            // 
            // cboxTown
            // 
            this.cboxTown.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxTown.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxTown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cboxTown.FormattingEnabled = true;
            this.cboxTown.Location = new System.Drawing.Point(183, 230);
            this.cboxTown.Name = "cboxTown";
            this.cboxTown.Size = new System.Drawing.Size(265, 21);
            this.cboxTown.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(78, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Населенный пункт:";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(183, 254);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(365, 30);
            this.label7.TabIndex = 16;
            this.label7.Text = "Для создания сроков оплаты по всем земельным участкам района выберите в списке район.";
            // 
            // lblChecks
            // 
            this.lblChecks.AutoSize = true;
            this.lblChecks.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblChecks.Location = new System.Drawing.Point(102, 154);
            this.lblChecks.Name = "lblChecks";
            this.lblChecks.Size = new System.Drawing.Size(83, 13);
            this.lblChecks.TabIndex = 19;
            this.lblChecks.Text = "Сроки оплаты:";
            // 
            // tbDates
            // 
            this.tbDates.BackColor = System.Drawing.Color.White;
            this.tbDates.Enabled = false;
            this.tbDates.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbDates.Location = new System.Drawing.Point(183, 150);
            this.tbDates.Name = "tbDates";
            this.tbDates.Size = new System.Drawing.Size(265, 21);
            this.tbDates.TabIndex = 20;
            // 
            // btEditMonth
            // 
            this.btEditMonth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btEditMonth.Image = MainResources.pencil;
            this.btEditMonth.Location = new System.Drawing.Point(454, 148);
            this.btEditMonth.Name = "btEditMonth";
            this.btEditMonth.Size = new System.Drawing.Size(24, 24);
            this.btEditMonth.TabIndex = 21;
            this.btEditMonth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEditMonth.UseVisualStyleBackColor = true;
            this.btEditMonth.Click += new System.EventHandler(this.EditCheckDates);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // cboxYears
            // 
            this.cboxYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYears.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cboxYears.FormattingEnabled = true;
            this.cboxYears.Location = new System.Drawing.Point(183, 96);
            this.cboxYears.Name = "cboxYears";
            this.cboxYears.Size = new System.Drawing.Size(55, 21);
            this.cboxYears.TabIndex = 23;
            this.cboxYears.SelectedIndexChanged += new System.EventHandler(this.SetDatesByScheme);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(155, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Год:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(61, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Для продолжения нажмите кнопку Далее!";
            // 
            // wpArendParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboxYears);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btEditMonth);
            this.Controls.Add(this.tbDates);
            this.Controls.Add(this.lblChecks);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboxTown);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboxFunction);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboxOwner);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxScheme);
            this.Controls.Add(this.lblScheme);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitle);
            this.Name = "wpArendParameters";
            this.Text = "wpCadastreBook";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblScheme;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxScheme;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxOwner;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxFunction;
        private System.Windows.Forms.Label label5;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxTown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblChecks;
        private System.Windows.Forms.TextBox tbDates;
        private IXDARIA.Core.Controls.ixdariaButton btEditMonth;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxYears;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
    }
}
