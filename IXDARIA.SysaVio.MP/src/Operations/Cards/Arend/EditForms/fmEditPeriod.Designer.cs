namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms
{
    partial class fmEditPeriod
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
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vistaSeparator2 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpPeriodBegin = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.dtpPeriodEnd = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cboxScheme = new System.Windows.Forms.ComboBox();
            this.dst = new dstArend();
            this.dtpFirstCheck = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.dtpLastCheck = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.tbFinePercent = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.tbYearArendCost = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.btCalc = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.tbPeriodArendCost = new IXDARIA.Core.Controls.ixdariaTextBoxButtons();
            this.btPeriodCalc = new IXDARIA.Core.Controls.ixdariaTextBoxButton();
            this.cboxYear = new System.Windows.Forms.ComboBox();
            this.lblDays = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.tbYearArendCost.SuspendLayout();
            this.tbPeriodArendCost.SuspendLayout();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 276);
            this.separatorLine1.Size = new System.Drawing.Size(355, 2);
            this.separatorLine1.TabIndex = 22;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(105, 284);
            this.btOk.TabIndex = 23;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(186, 284);
            this.btCancel.TabIndex = 24;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(361, 29);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Редактирование года расчетов";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Год расчетов:";
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(6, 64);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator1.Size = new System.Drawing.Size(355, 1);
            this.vistaSeparator1.TabIndex = 3;
            this.vistaSeparator1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(44, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Период расчетов: с";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(28, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Сумма аренды за год:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(6, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Сумма аренды за период:";
            // 
            // vistaSeparator2
            // 
            this.vistaSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.vistaSeparator2.Location = new System.Drawing.Point(6, 190);
            this.vistaSeparator2.Name = "vistaSeparator2";
            this.vistaSeparator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.vistaSeparator2.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.vistaSeparator2.Size = new System.Drawing.Size(355, 1);
            this.vistaSeparator2.TabIndex = 15;
            this.vistaSeparator2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(47, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Схема начислений:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(21, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Дата первого платежа:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(0, 254);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(168, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Дата последнего платежа:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(75, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Процент пени:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(251, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "по";
            // 
            // dtpPeriodBegin
            // 
            this.dtpPeriodBegin.CustomFormat = "dd.MM.yyyy";
            this.dtpPeriodBegin.Enabled = false;
            this.dtpPeriodBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodBegin.Location = new System.Drawing.Point(168, 71);
            this.dtpPeriodBegin.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpPeriodBegin.Name = "dtpPeriodBegin";
            this.dtpPeriodBegin.NullValue = "";
            this.dtpPeriodBegin.ShortYearDelimiter = 36;
            this.dtpPeriodBegin.Size = new System.Drawing.Size(83, 20);
            this.dtpPeriodBegin.TabIndex = 5;
            this.dtpPeriodBegin.Value = new System.DateTime(2010, 10, 7, 15, 59, 15, 109);
            // 
            // dtpPeriodEnd
            // 
            this.dtpPeriodEnd.CustomFormat = "dd.MM.yyyy";
            this.dtpPeriodEnd.Enabled = false;
            this.dtpPeriodEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodEnd.Location = new System.Drawing.Point(272, 71);
            this.dtpPeriodEnd.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpPeriodEnd.Name = "dtpPeriodEnd";
            this.dtpPeriodEnd.NullValue = "";
            this.dtpPeriodEnd.ShortYearDelimiter = 36;
            this.dtpPeriodEnd.Size = new System.Drawing.Size(83, 20);
            this.dtpPeriodEnd.TabIndex = 7;
            this.dtpPeriodEnd.Value = new System.DateTime(2010, 10, 7, 15, 59, 15, 109);
            // 
            // cboxScheme
            // 
            this.cboxScheme.DisplayMember = "TITLE";
            this.cboxScheme.FormattingEnabled = true;
            this.cboxScheme.Location = new System.Drawing.Point(168, 197);
            this.cboxScheme.Name = "cboxScheme";
            this.cboxScheme.Size = new System.Drawing.Size(187, 21);
            this.cboxScheme.TabIndex = 17;
            this.cboxScheme.ValueMember = "ID";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstArend";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtpFirstCheck
            // 
            this.dtpFirstCheck.CustomFormat = "dd.MM.yyyy";
            this.dtpFirstCheck.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstCheck.Location = new System.Drawing.Point(168, 224);
            this.dtpFirstCheck.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpFirstCheck.Name = "dtpFirstCheck";
            this.dtpFirstCheck.NullValue = "";
            this.dtpFirstCheck.ShortYearDelimiter = 36;
            this.dtpFirstCheck.Size = new System.Drawing.Size(83, 20);
            this.dtpFirstCheck.TabIndex = 19;
            this.dtpFirstCheck.Value = new System.DateTime(2010, 10, 7, 15, 59, 15, 109);
            // 
            // dtpLastCheck
            // 
            this.dtpLastCheck.CustomFormat = "dd.MM.yyyy";
            this.dtpLastCheck.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastCheck.Location = new System.Drawing.Point(168, 250);
            this.dtpLastCheck.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpLastCheck.Name = "dtpLastCheck";
            this.dtpLastCheck.NullValue = "";
            this.dtpLastCheck.ShortYearDelimiter = 36;
            this.dtpLastCheck.Size = new System.Drawing.Size(83, 20);
            this.dtpLastCheck.TabIndex = 21;
            this.dtpLastCheck.Value = new System.DateTime(2010, 10, 7, 15, 59, 15, 109);
            // 
            // tbFinePercent
            // 
            this.tbFinePercent.DecimalSigns = 4;
            this.tbFinePercent.Location = new System.Drawing.Point(168, 164);
            this.tbFinePercent.Name = "tbFinePercent";
            this.tbFinePercent.Size = new System.Drawing.Size(187, 20);
            this.tbFinePercent.TabIndex = 14;
            this.tbFinePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbYearArendCost
            // 
            this.tbYearArendCost.Buttons.Add(this.btCalc);
            this.tbYearArendCost.FocusSelect = false;
            this.tbYearArendCost.Location = new System.Drawing.Point(168, 112);
            this.tbYearArendCost.Name = "tbYearArendCost";
            this.tbYearArendCost.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbYearArendCost.PromptForeColor = System.Drawing.Color.Silver;
            this.tbYearArendCost.PromptText = "";
            this.tbYearArendCost.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbYearArendCost.Size = new System.Drawing.Size(187, 20);
            this.tbYearArendCost.TabIndex = 10;
            this.tbYearArendCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbYearArendCost.TextChanged += new System.EventHandler(this.tbYearArendCost_TextChanged);
            // 
            // btCalc
            // 
            this.btCalc.BackColor = System.Drawing.Color.Transparent;
            this.btCalc.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btCalc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btCalc.ImageClick = MainResources.calculator;
            this.btCalc.ImageDisabled = MainResources.calculator_dis;
            this.btCalc.ImageNormal = MainResources.calculator;
            this.btCalc.ImageOver = MainResources.calculator_over;
            this.btCalc.Location = new System.Drawing.Point(167, 0);
            this.btCalc.Name = "btCalc";
            this.btCalc.Size = new System.Drawing.Size(16, 16);
            this.btCalc.TabIndex = 0;
            this.btCalc.TabStop = false;
            this.btCalc.Text = "textBoxButton1";
            this.btCalc.Click += new System.EventHandler(this.CalcYearCost);
            // 
            // tbPeriodArendCost
            // 
            this.tbPeriodArendCost.Buttons.Add(this.btPeriodCalc);
            this.tbPeriodArendCost.Enabled = false;
            this.tbPeriodArendCost.FocusSelect = false;
            this.tbPeriodArendCost.Location = new System.Drawing.Point(168, 138);
            this.tbPeriodArendCost.Name = "tbPeriodArendCost";
            this.tbPeriodArendCost.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbPeriodArendCost.PromptForeColor = System.Drawing.Color.Silver;
            this.tbPeriodArendCost.PromptText = "";
            this.tbPeriodArendCost.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbPeriodArendCost.Size = new System.Drawing.Size(187, 20);
            this.tbPeriodArendCost.TabIndex = 12;
            this.tbPeriodArendCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btPeriodCalc
            // 
            this.btPeriodCalc.BackColor = System.Drawing.Color.Transparent;
            this.btPeriodCalc.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btPeriodCalc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPeriodCalc.ImageClick = MainResources.calculator;
            this.btPeriodCalc.ImageDisabled = MainResources.calculator_dis;
            this.btPeriodCalc.ImageNormal = MainResources.calculator;
            this.btPeriodCalc.ImageOver = MainResources.calculator_over;
            this.btPeriodCalc.Location = new System.Drawing.Point(167, 0);
            this.btPeriodCalc.Name = "btPeriodCalc";
            this.btPeriodCalc.Size = new System.Drawing.Size(16, 16);
            this.btPeriodCalc.TabIndex = 0;
            this.btPeriodCalc.TabStop = false;
            this.btPeriodCalc.Text = "textBoxButton1";
            this.btPeriodCalc.Click += new System.EventHandler(this.CalcPeriodCost);
            // 
            // cboxYear
            // 
            this.cboxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxYear.FormattingEnabled = true;
            this.cboxYear.Location = new System.Drawing.Point(96, 38);
            this.cboxYear.Name = "cboxYear";
            this.cboxYear.Size = new System.Drawing.Size(72, 21);
            this.cboxYear.Sorted = true;
            this.cboxYear.TabIndex = 2;
            this.cboxYear.SelectedIndexChanged += new System.EventHandler(this.cboxYear_SelectedIndexChanged);
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(168, 94);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(187, 15);
            this.lblDays.TabIndex = 8;
            this.lblDays.Text = "()";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fmEditPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(367, 313);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.cboxYear);
            this.Controls.Add(this.tbPeriodArendCost);
            this.Controls.Add(this.tbYearArendCost);
            this.Controls.Add(this.dtpLastCheck);
            this.Controls.Add(this.dtpFirstCheck);
            this.Controls.Add(this.cboxScheme);
            this.Controls.Add(this.tbFinePercent);
            this.Controls.Add(this.dtpPeriodEnd);
            this.Controls.Add(this.dtpPeriodBegin);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.vistaSeparator2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaSeparator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmEditPeriod";
            this.Text = "Редактирование года расчетов";
            this.Controls.SetChildIndex(this.vistaSeparator1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.vistaHeaderPanel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.vistaSeparator2, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.dtpPeriodBegin, 0);
            this.Controls.SetChildIndex(this.dtpPeriodEnd, 0);
            this.Controls.SetChildIndex(this.tbFinePercent, 0);
            this.Controls.SetChildIndex(this.cboxScheme, 0);
            this.Controls.SetChildIndex(this.dtpFirstCheck, 0);
            this.Controls.SetChildIndex(this.dtpLastCheck, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.tbYearArendCost, 0);
            this.Controls.SetChildIndex(this.tbPeriodArendCost, 0);
            this.Controls.SetChildIndex(this.cboxYear, 0);
            this.Controls.SetChildIndex(this.lblDays, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.cboxScheme.DataSource = this.dst.Tables["BOOK_OPERATION_PAY_SCHEME"];
            this.tbYearArendCost.ResumeLayout(false);
            this.tbPeriodArendCost.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpPeriodBegin;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpPeriodEnd;
        private System.Windows.Forms.ComboBox cboxScheme;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFirstCheck;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpLastCheck;
        private IXDARIA.Core.Controls.ixdariaNumericTextBox tbFinePercent;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btCalc;
        private IXDARIA.Core.Controls.ixdariaTextBoxButtons tbPeriodArendCost;
        private IXDARIA.Core.Controls.ixdariaTextBoxButton btPeriodCalc;
        private dstArend dst;
        private System.Windows.Forms.ComboBox cboxYear;
        private System.Windows.Forms.Label lblDays;
        public IXDARIA.Core.Controls.ixdariaTextBoxButtons tbYearArendCost;
    }
}
