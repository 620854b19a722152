namespace IXDARIA.SysaVio.Reports.Forms
{
    partial class DateParameter
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Func<System.DateTime?, string> _validateFn;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbShowBirthDate = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(165, 12);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.ShortYearDelimiter = '%';
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 7;
            this.dtpDate.Value = new System.DateTime(2009, 2, 9, 15, 7, 21, 530);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Дата формирования отчета:";
            // 
            // cbShowBirthDate
            // 
            this.cbShowBirthDate.AutoSize = true;
            this.cbShowBirthDate.Location = new System.Drawing.Point(267, 14);
            this.cbShowBirthDate.Name = "cbShowBirthDate";
            this.cbShowBirthDate.Size = new System.Drawing.Size(166, 17);
            this.cbShowBirthDate.TabIndex = 8;
            this.cbShowBirthDate.Text = "Отображать дату рождения";
            this.cbShowBirthDate.UseVisualStyleBackColor = true;
            this.cbShowBirthDate.Visible = false;
            // 
            // DateParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbShowBirthDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label1);
            this.Name = "DateParameter";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(631, 45);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDate;
        private System.Windows.Forms.CheckBox cbShowBirthDate;

    }
}
