namespace IXDARIA.SysaVio.Reports.Forms
{
    partial class PeriodParameter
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            dtpTo = new Core.Controls.ixdariaDateTimePicker();
            dtpFrom = new Core.Controls.ixdariaDateTimePicker();
            ixdariaGroupBox1 = new Core.Controls.ixdariaGroupBox();
            ixdariaGroupBox1.SuspendLayout();
            SuspendLayout();

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(218, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(21, 15);
            label2.TabIndex = 6;
            label2.Text = "по";

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(115, 15);
            label1.TabIndex = 4;
            label1.Text = "Выбрать данные с";

            dtpTo.CustomFormat = "dd.MM.yyyy";
            dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTo.Location = new System.Drawing.Point(245, 29);
            dtpTo.MinimumSize = new System.Drawing.Size(83, 20);
            dtpTo.Name = "dtpTo";
            dtpTo.NullValue = "";
            dtpTo.ShortYearDelimiter = '%';
            dtpTo.Size = new System.Drawing.Size(83, 21);
            dtpTo.TabIndex = 7;
            dtpTo.Value = new System.DateTime(2010, 2, 9, 15, 7, 21, 521);

            dtpFrom.CustomFormat = "dd.MM.yyyy";
            dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpFrom.Location = new System.Drawing.Point(129, 29);
            dtpFrom.MinimumSize = new System.Drawing.Size(83, 20);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.NullValue = "";
            dtpFrom.ShortYearDelimiter = '%';
            dtpFrom.Size = new System.Drawing.Size(83, 21);
            dtpFrom.TabIndex = 5;
            dtpFrom.Value = new System.DateTime(2009, 2, 9, 15, 7, 21, 530);

            ixdariaGroupBox1.BackColor = System.Drawing.Color.White;
            ixdariaGroupBox1.Controls.Add(dtpTo);
            ixdariaGroupBox1.Controls.Add(label2);
            ixdariaGroupBox1.Controls.Add(dtpFrom);
            ixdariaGroupBox1.Controls.Add(label1);
            ixdariaGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            ixdariaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            ixdariaGroupBox1.ForeColor = System.Drawing.Color.Black;
            ixdariaGroupBox1.Location = new System.Drawing.Point(0, 0);
            ixdariaGroupBox1.Name = "ixdariaGroupBox1";
            ixdariaGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            ixdariaGroupBox1.Size = new System.Drawing.Size(631, 70);
            ixdariaGroupBox1.TabIndex = 8;
            ixdariaGroupBox1.Text = "Период формирования отчета";

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(ixdariaGroupBox1);
            Name = "PeriodParameter";
            Size = new System.Drawing.Size(631, 70);
            ixdariaGroupBox1.ResumeLayout(false);
            ixdariaGroupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Core.Controls.ixdariaGroupBox ixdariaGroupBox1;
        private Core.Controls.ixdariaDateTimePicker dtpTo;
        private Core.Controls.ixdariaDateTimePicker dtpFrom;

    }
}
