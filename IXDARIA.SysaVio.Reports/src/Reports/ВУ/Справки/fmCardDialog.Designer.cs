namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    partial class fmCardDialog
    {
        /// <summary>
        /// Закрытый объект, содержащий иерархию компонентов и данные
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Очистить любые используемые ресурсы.
        /// </summary>
        /// <param name="disposing">
        /// true, если управляемый ресурс должен быть удален; 
        /// иначе false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора форм - не
        ///  изменяйте содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new IXDARIA.Core.Controls.ixdariaButton();
            this.btnCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.separatorLine1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.vistaLabel1 = new IXDARIA.Core.Controls.ixdariaLabel();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDBDateTimePicker();
            this.rbSizeA4 = new System.Windows.Forms.RadioButton();
            this.rbSize230 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AnimationLength = 100;
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnOK.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnOK.Location = new System.Drawing.Point(38, 87);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "ОК";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AnimationLength = 100;
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnCancel.Location = new System.Drawing.Point(119, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // separatorLine1
            // 
            this.separatorLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.separatorLine1.Location = new System.Drawing.Point(5, 79);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Lighter;
            this.separatorLine1.Size = new System.Drawing.Size(222, 2);
            this.separatorLine1.TabIndex = 3;
            this.separatorLine1.TabStop = false;
            // 
            // vistaLabel1
            // 
            this.vistaLabel1.AutoSize = true;
            this.vistaLabel1.BackColor = System.Drawing.Color.Transparent;
            this.vistaLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaLabel1.ForeColor = System.Drawing.Color.Black;
            this.vistaLabel1.Location = new System.Drawing.Point(5, 12);
            this.vistaLabel1.Name = "vistaLabel1";
            this.vistaLabel1.Size = new System.Drawing.Size(123, 15);
            this.vistaLabel1.TabIndex = 0;
            this.vistaLabel1.Text = "Дата формирования:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(128, 9);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.ShortYearDelimiter = ')';
            this.dtpDate.Size = new System.Drawing.Size(96, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Value = new System.DateTime(2008, 1, 30, 0, 0, 0, 0);
            // 
            // rbSizeA4
            // 
            this.rbSizeA4.AutoSize = true;
            this.rbSizeA4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbSizeA4.Location = new System.Drawing.Point(180, 56);
            this.rbSizeA4.Name = "rbSizeA4";
            this.rbSizeA4.Size = new System.Drawing.Size(40, 17);
            this.rbSizeA4.TabIndex = 41;
            this.rbSizeA4.Text = "А4";
            this.rbSizeA4.UseVisualStyleBackColor = true;
            // 
            // rbSize230
            // 
            this.rbSize230.AutoSize = true;
            this.rbSize230.Checked = true;
            this.rbSize230.Location = new System.Drawing.Point(5, 56);
            this.rbSize230.Name = "rbSize230";
            this.rbSize230.Size = new System.Drawing.Size(166, 17);
            this.rbSize230.TabIndex = 40;
            this.rbSize230.TabStop = true;
            this.rbSize230.Text = "160х230 (с линиями отреза)";
            this.rbSize230.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Размер бумаги:";
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            this.ixdariaSeparator1.Location = new System.Drawing.Point(5, 35);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Lighter;
            this.ixdariaSeparator1.Size = new System.Drawing.Size(222, 2);
            this.ixdariaSeparator1.TabIndex = 42;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // fmCardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(232, 119);
            this.Controls.Add(this.ixdariaSeparator1);
            this.Controls.Add(this.rbSizeA4);
            this.Controls.Add(this.rbSize230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.vistaLabel1);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmCardDialog";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ввод даты:";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
        private IXDARIA.Core.Controls.ixdariaButton btnOK;
        private IXDARIA.Core.Controls.ixdariaButton btnCancel;
        private IXDARIA.Core.Controls.ixdariaSeparator separatorLine1;
        private IXDARIA.Core.Controls.ixdariaLabel vistaLabel1;
        public IXDARIA.Core.Controls.ixdariaDBDateTimePicker dtpDate;
        public System.Windows.Forms.RadioButton rbSizeA4;
        public System.Windows.Forms.RadioButton rbSize230;
        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
    }
}
