namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    partial class fmFarmRevenueCalculation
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbTotal = new System.Windows.Forms.RadioButton();
            this.rbUsage = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 88);
            this.separatorLine1.Size = new System.Drawing.Size(297, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(117, 96);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(157, 96);
            this.btCancel.Visible = false;
            // 
            // rbTotal
            // 
            this.rbTotal.AutoSize = true;
            this.rbTotal.Checked = true;
            this.rbTotal.Location = new System.Drawing.Point(29, 36);
            this.rbTotal.Name = "rbTotal";
            this.rbTotal.Size = new System.Drawing.Size(203, 17);
            this.rbTotal.TabIndex = 3;
            this.rbTotal.TabStop = true;
            this.rbTotal.Text = "С площади приусадебных участков";
            this.rbTotal.UseVisualStyleBackColor = true;
            // 
            // rbUsage
            // 
            this.rbUsage.AutoSize = true;
            this.rbUsage.Location = new System.Drawing.Point(29, 59);
            this.rbUsage.Name = "rbUsage";
            this.rbUsage.Size = new System.Drawing.Size(192, 17);
            this.rbUsage.TabIndex = 4;
            this.rbUsage.Text = "С площади под растениеводство";
            this.rbUsage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(296, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Выберите способ расчет дохода по земельному участку:";
            // 
            // fmFarmRevenueCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(309, 125);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbTotal);
            this.Controls.Add(this.rbUsage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmFarmRevenueCalculation";
            this.Text = "Расчет дохода";
            this.Controls.SetChildIndex(this.rbUsage, 0);
            this.Controls.SetChildIndex(this.rbTotal, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.RadioButton rbTotal;
        public System.Windows.Forms.RadioButton rbUsage;
        private System.Windows.Forms.Label label1;


    }
}
