namespace IXDARIA.SysaVio.MP.Objects.Search
{
    partial class Document
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboxDType = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpBFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Вид документа:";
            // 
            // cboxDType
            // 
            this.cboxDType.DropDownWidth = 500;
            this.cboxDType.FormattingEnabled = true;
            this.cboxDType.Location = new System.Drawing.Point(89, 3);
            this.cboxDType.Name = "cboxDType";
            this.cboxDType.Size = new System.Drawing.Size(320, 21);
            this.cboxDType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "№ документа:";
            // 
            // tbNum
            // 
            this.tbNum.Location = new System.Drawing.Point(89, 30);
            this.tbNum.Name = "tbNum";
            this.tbNum.Size = new System.Drawing.Size(186, 20);
            this.tbNum.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Дата док.:";
            // 
            // dtpBFrom
            // 
            this.dtpBFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpBFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFrom.Location = new System.Drawing.Point(89, 56);
            this.dtpBFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpBFrom.Name = "dtpBFrom";
            this.dtpBFrom.NullValue = "";
            this.dtpBFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpBFrom.TabIndex = 26;
            this.dtpBFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(75, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "с";
            // 
            // dtpBTo
            // 
            this.dtpBTo.CustomFormat = "dd.MM.yyyy";
            this.dtpBTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBTo.Location = new System.Drawing.Point(191, 56);
            this.dtpBTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpBTo.Name = "dtpBTo";
            this.dtpBTo.NullValue = "";
            this.dtpBTo.Size = new System.Drawing.Size(83, 20);
            this.dtpBTo.TabIndex = 28;
            this.dtpBTo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(172, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "по";
            // 
            // Document
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpBFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpBTo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxDType);
            this.Controls.Add(this.label1);
            this.Name = "Document";
            this.Size = new System.Drawing.Size(630, 311);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxDType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbNum;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpBFrom;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpBTo;
        private System.Windows.Forms.Label label5;
    }
}
