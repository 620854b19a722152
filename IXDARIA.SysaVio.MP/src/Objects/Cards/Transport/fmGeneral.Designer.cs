using System;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Transport
{
	partial class fmGeneral
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vistaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.tbBody = new System.Windows.Forms.TextBox();
            this.mPTRANSPORTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new IXDARIA.SysaVio.MP.Objects.Cards.Transport.DataSet();
            this.tbChassis = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbMotor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbGos = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBalanceCost = new System.Windows.Forms.TextBox();
            this.mPGENERALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vistaGroupBox2 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.tbPassportSeries = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbPassportNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.vistaGroupBox3 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.tbSertificate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpDateReg = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbMark = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.taTransport = new IXDARIA.SysaVio.MP.Objects.Cards.Transport.DataSetTableAdapters.taTransport();
            this.taGeneral = new IXDARIA.SysaVio.MP.Objects.Cards.Transport.DataSetTableAdapters.taGeneral();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gbFarm = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.lblFarmAddr = new System.Windows.Forms.Label();
            this.lblFarm = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.vistaGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPTRANSPORTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPGENERALBindingSource)).BeginInit();
            this.vistaGroupBox2.SuspendLayout();
            this.vistaGroupBox3.SuspendLayout();
            this.gbFarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Заполните основные сведения о транспортном средстве...";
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
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "Категория \\ Тип транспортного\r\n                                    средства: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(109, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Год выпуска:";
            // 
            // vistaGroupBox1
            // 
            this.vistaGroupBox1.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox1.Controls.Add(this.tbBody);
            this.vistaGroupBox1.Controls.Add(this.tbChassis);
            this.vistaGroupBox1.Controls.Add(this.label5);
            this.vistaGroupBox1.Controls.Add(this.label6);
            this.vistaGroupBox1.Controls.Add(this.tbMotor);
            this.vistaGroupBox1.Controls.Add(this.label4);
            this.vistaGroupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox1.Location = new System.Drawing.Point(0, 147);
            this.vistaGroupBox1.Name = "vistaGroupBox1";
            this.vistaGroupBox1.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox1.Size = new System.Drawing.Size(600, 54);
            this.vistaGroupBox1.TabIndex = 8;
            this.vistaGroupBox1.Text = "Заводские номера";
            // 
            // tbBody
            // 
            this.tbBody.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "BODY_NUMBER", true));
            this.tbBody.Location = new System.Drawing.Point(302, 20);
            this.tbBody.Name = "tbBody";
            this.tbBody.Size = new System.Drawing.Size(96, 20);
            this.tbBody.TabIndex = 3;
            // 
            // mPTRANSPORTBindingSource
            // 
            this.mPTRANSPORTBindingSource.DataMember = "MP_TRANSPORT";
            this.mPTRANSPORTBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbChassis
            // 
            this.tbChassis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "CHASSIS_NUMBER", true));
            this.tbChassis.Location = new System.Drawing.Point(489, 20);
            this.tbChassis.Name = "tbChassis";
            this.tbChassis.Size = new System.Drawing.Size(99, 20);
            this.tbChassis.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(214, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "Номер кузова:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(404, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "Номер шасси:";
            // 
            // tbMotor
            // 
            this.tbMotor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "MOTOR_NUMBER", true));
            this.tbMotor.Location = new System.Drawing.Point(110, 20);
            this.tbMotor.Name = "tbMotor";
            this.tbMotor.Size = new System.Drawing.Size(96, 20);
            this.tbMotor.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Номер двигателя:";
            // 
            // tbGos
            // 
            this.tbGos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "STATE_NUMBER", true));
            this.tbGos.Location = new System.Drawing.Point(146, 20);
            this.tbGos.Name = "tbGos";
            this.tbGos.Size = new System.Drawing.Size(68, 20);
            this.tbGos.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "Регистрационный знак:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(251, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Стоимость:";
            // 
            // tbBalanceCost
            // 
            this.tbBalanceCost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPGENERALBindingSource, "BALANCE_COST", true));
            this.tbBalanceCost.Location = new System.Drawing.Point(322, 119);
            this.tbBalanceCost.Name = "tbBalanceCost";
            this.tbBalanceCost.Size = new System.Drawing.Size(165, 20);
            this.tbBalanceCost.TabIndex = 6;
            // 
            // mPGENERALBindingSource
            // 
            this.mPGENERALBindingSource.DataMember = "MP_GENERAL";
            this.mPGENERALBindingSource.DataSource = this.dataSet;
            // 
            // vistaGroupBox2
            // 
            this.vistaGroupBox2.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox2.Controls.Add(this.tbPassportSeries);
            this.vistaGroupBox2.Controls.Add(this.label9);
            this.vistaGroupBox2.Controls.Add(this.tbPassportNumber);
            this.vistaGroupBox2.Controls.Add(this.label11);
            this.vistaGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox2.Location = new System.Drawing.Point(0, 207);
            this.vistaGroupBox2.Name = "vistaGroupBox2";
            this.vistaGroupBox2.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox2.Size = new System.Drawing.Size(600, 56);
            this.vistaGroupBox2.TabIndex = 9;
            this.vistaGroupBox2.Text = "Технический паспорт";
            // 
            // tbPassportSeries
            // 
            this.tbPassportSeries.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "LOG_SERIES", true));
            this.tbPassportSeries.Location = new System.Drawing.Point(49, 18);
            this.tbPassportSeries.Name = "tbPassportSeries";
            this.tbPassportSeries.Size = new System.Drawing.Size(165, 20);
            this.tbPassportSeries.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "Серия:";
            // 
            // tbPassportNumber
            // 
            this.tbPassportNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "LOG_NUMBER", true));
            this.tbPassportNumber.Location = new System.Drawing.Point(273, 18);
            this.tbPassportNumber.Name = "tbPassportNumber";
            this.tbPassportNumber.Size = new System.Drawing.Size(165, 20);
            this.tbPassportNumber.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(224, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "Номер:";
            // 
            // vistaGroupBox3
            // 
            this.vistaGroupBox3.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox3.Controls.Add(this.tbSertificate);
            this.vistaGroupBox3.Controls.Add(this.label10);
            this.vistaGroupBox3.Controls.Add(this.dtpDateReg);
            this.vistaGroupBox3.Controls.Add(this.label8);
            this.vistaGroupBox3.Controls.Add(this.tbGos);
            this.vistaGroupBox3.Controls.Add(this.label7);
            this.vistaGroupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox3.Location = new System.Drawing.Point(0, 269);
            this.vistaGroupBox3.Name = "vistaGroupBox3";
            this.vistaGroupBox3.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox3.Size = new System.Drawing.Size(600, 81);
            this.vistaGroupBox3.TabIndex = 10;
            this.vistaGroupBox3.Text = "Сведения о регистрации ТС";
            // 
            // tbSertificate
            // 
            this.tbSertificate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "CERTIFICATE", true));
            this.tbSertificate.Location = new System.Drawing.Point(198, 48);
            this.tbSertificate.Name = "tbSertificate";
            this.tbSertificate.Size = new System.Drawing.Size(390, 20);
            this.tbSertificate.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(183, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "Свидетельство о регистрации ТС:";
            // 
            // dtpDateReg
            // 
            this.dtpDateReg.CustomFormat = "dd.MM.yyyy";
            this.dtpDateReg.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mPTRANSPORTBindingSource, "REGISTRY_DATE", true));
            this.dtpDateReg.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateReg.Location = new System.Drawing.Point(329, 19);
            this.dtpDateReg.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDateReg.Name = "dtpDateReg";
            this.dtpDateReg.NullValue = "";
            this.dtpDateReg.ShortYearDelimiter = '\'';
            this.dtpDateReg.Size = new System.Drawing.Size(83, 20);
            this.dtpDateReg.TabIndex = 3;
            this.dtpDateReg.Value = new System.DateTime(2008, 8, 20, 16, 14, 57, 281);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(220, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 14);
            this.label8.TabIndex = 2;
            this.label8.Text = "Дата регистрации:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mPTRANSPORTBindingSource, "NOT_PROPERLY", true));
            this.checkBox1.Location = new System.Drawing.Point(493, 121);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(88, 18);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "Неисправно";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbMark
            // 
            this.cbMark.AbsoluteChildrenSelectableOnly = true;
            this.cbMark.AllowParentSelection = true;
            this.cbMark.BranchSeparator = "-";
            this.cbMark.CodeFormat = "00|0000";
            this.cbMark.CodeMember = "ID";
            this.cbMark.DataAccessor = null;
            this.cbMark.DataBindings.Add(new System.Windows.Forms.Binding("DataAccessor", this.mPTRANSPORTBindingSource, "BOOK_CARS_ID", true));
            this.cbMark.DataSource = this.dataSet.BOOK_CARS;
            this.cbMark.DisplayMember = "TITLE";
            this.cbMark.DropDownItemsCount = 8;
            this.cbMark.Imagelist = null;
            this.cbMark.Location = new System.Drawing.Point(177, 57);
            this.cbMark.Name = "cbMark";
            this.cbMark.SelectedNode = null;
            this.cbMark.ShowFullPath = false;
            this.cbMark.Size = new System.Drawing.Size(411, 21);
            this.cbMark.TabIndex = 2;
            this.cbMark.ValueMember = "ID";
            // 
            // taTransport
            // 
            this.taTransport.ClearBeforeFill = true;
            // 
            // taGeneral
            // 
            this.taGeneral.ClearBeforeFill = true;
            // 
            // tbTitle
            // 
            this.tbTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "TITLE", true));
            this.tbTitle.Location = new System.Drawing.Point(177, 87);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(411, 20);
            this.tbTitle.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(45, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "Марка \\ Наименование:";
            // 
            // gbFarm
            // 
            this.gbFarm.BackColor = System.Drawing.Color.White;
            this.gbFarm.Controls.Add(this.lblFarmAddr);
            this.gbFarm.Controls.Add(this.lblFarm);
            this.gbFarm.Controls.Add(this.label18);
            this.gbFarm.Controls.Add(this.label19);
            this.gbFarm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbFarm.ForeColor = System.Drawing.Color.Black;
            this.gbFarm.Location = new System.Drawing.Point(0, 350);
            this.gbFarm.Name = "gbFarm";
            this.gbFarm.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.gbFarm.Size = new System.Drawing.Size(600, 113);
            this.gbFarm.TabIndex = 20;
            this.gbFarm.Text = "Связь с хозяйством";
            // 
            // lblFarmAddr
            // 
            this.lblFarmAddr.Location = new System.Drawing.Point(79, 55);
            this.lblFarmAddr.Name = "lblFarmAddr";
            this.lblFarmAddr.Size = new System.Drawing.Size(486, 34);
            this.lblFarmAddr.TabIndex = 3;
            this.lblFarmAddr.Text = "Нет связи...";
            // 
            // lblFarm
            // 
            this.lblFarm.Location = new System.Drawing.Point(79, 17);
            this.lblFarm.Name = "lblFarm";
            this.lblFarm.Size = new System.Drawing.Size(486, 34);
            this.lblFarm.TabIndex = 1;
            this.lblFarm.Text = "Нет связи...";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(32, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 14);
            this.label18.TabIndex = 2;
            this.label18.Text = "Адрес:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(5, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 14);
            this.label19.TabIndex = 0;
            this.label19.Text = "Хозяйство:";
            // 
            // tbPrice
            // 
            this.tbPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mPTRANSPORTBindingSource, "ISSUE_YEAR", true));
            this.tbPrice.Location = new System.Drawing.Point(189, 119);
            this.tbPrice.MaxLength = 4;
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(56, 20);
            this.tbPrice.TabIndex = 21;
            this.tbPrice.Leave += new System.EventHandler(this.tbPrice_Leave);
            // 
            // fmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 466);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.gbFarm);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.vistaGroupBox3);
            this.Controls.Add(this.tbBalanceCost);
            this.Controls.Add(this.vistaGroupBox2);
            this.Controls.Add(this.vistaGroupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbMark);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmGeneral";
            this.Load += new System.EventHandler(this.fmGeneral_Load);
            this.vistaGroupBox1.ResumeLayout(false);
            this.vistaGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPTRANSPORTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPGENERALBindingSource)).EndInit();
            this.vistaGroupBox2.ResumeLayout(false);
            this.vistaGroupBox2.PerformLayout();
            this.vistaGroupBox3.ResumeLayout(false);
            this.vistaGroupBox3.PerformLayout();
            this.gbFarm.ResumeLayout(false);
            this.gbFarm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private IXDARIA.Core.Controls.ixdariaComboTreeBox cbMark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox1;
        private System.Windows.Forms.TextBox tbBody;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbMotor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbBalanceCost;
        private System.Windows.Forms.TextBox tbGos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbChassis;
        private System.Windows.Forms.Label label6;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox2;
        private System.Windows.Forms.TextBox tbPassportSeries;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbPassportNumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource mPTRANSPORTBindingSource;
        private DataSet dataSet;
        private DataSetTableAdapters.taTransport taTransport;
        private System.Windows.Forms.BindingSource mPGENERALBindingSource;
        private DataSetTableAdapters.taGeneral taGeneral;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox3;
        private System.Windows.Forms.Label label10;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDateReg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbSertificate;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label12;
        private IXDARIA.Core.Controls.ixdariaGroupBox gbFarm;
        private System.Windows.Forms.Label lblFarmAddr;
        private System.Windows.Forms.Label lblFarm;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbPrice;
	}
}
