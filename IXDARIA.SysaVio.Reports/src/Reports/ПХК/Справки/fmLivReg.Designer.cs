namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    partial class fmLivReg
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
            this.cbBirthPlace = new System.Windows.Forms.CheckBox();
            this.rbRegistered = new System.Windows.Forms.RadioButton();
            this.rbRegisteredAndLiving = new System.Windows.Forms.RadioButton();
            this.btOk = new IXDARIA.Core.Controls.ixdariaButton();
            this.btCancel = new IXDARIA.Core.Controls.ixdariaButton();
            this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbBirthPlace
            // 
            this.cbBirthPlace.AutoSize = true;
            this.cbBirthPlace.Location = new System.Drawing.Point(12, 71);
            this.cbBirthPlace.Name = "cbBirthPlace";
            this.cbBirthPlace.Size = new System.Drawing.Size(209, 17);
            this.cbBirthPlace.TabIndex = 3;
            this.cbBirthPlace.Text = "Выводить место рождения жителей";
            this.cbBirthPlace.UseVisualStyleBackColor = true;
            // 
            // rbRegistered
            // 
            this.rbRegistered.AutoSize = true;
            this.rbRegistered.Checked = true;
            this.rbRegistered.Location = new System.Drawing.Point(41, 25);
            this.rbRegistered.Name = "rbRegistered";
            this.rbRegistered.Size = new System.Drawing.Size(134, 17);
            this.rbRegistered.TabIndex = 1;
            this.rbRegistered.TabStop = true;
            this.rbRegistered.Text = "Зарегистрированные";
            this.rbRegistered.UseVisualStyleBackColor = true;
            // 
            // rbRegisteredAndLiving
            // 
            this.rbRegisteredAndLiving.AutoSize = true;
            this.rbRegisteredAndLiving.Location = new System.Drawing.Point(41, 48);
            this.rbRegisteredAndLiving.Name = "rbRegisteredAndLiving";
            this.rbRegisteredAndLiving.Size = new System.Drawing.Size(220, 17);
            this.rbRegisteredAndLiving.TabIndex = 2;
            this.rbRegisteredAndLiving.Text = "Проживающие и зарегистрированные";
            this.rbRegisteredAndLiving.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.AnimationLength = 100;
            this.btOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOk.ForeColor = System.Drawing.Color.Black;
            this.btOk.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btOk.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btOk.Location = new System.Drawing.Point(63, 102);
            this.btOk.Name = "btOk";
            this.btOk.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btOk.Size = new System.Drawing.Size(75, 24);
            this.btOk.TabIndex = 5;
            this.btOk.Text = "OK";
            this.btOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = System.Drawing.Color.Black;
            this.btCancel.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btCancel.Location = new System.Drawing.Point(144, 102);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.Size = new System.Drawing.Size(75, 24);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(171, 188, 205);
            this.ixdariaSeparator1.Location = new System.Drawing.Point(12, 94);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
            this.ixdariaSeparator1.Size = new System.Drawing.Size(259, 1);
            this.ixdariaSeparator1.TabIndex = 4;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Параметры выбора жителей";
            // 
            // fmLivReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(283, 137);
            this.Controls.Add(this.rbRegisteredAndLiving);
            this.Controls.Add(this.rbRegistered);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ixdariaSeparator1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.cbBirthPlace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmLivReg";
            this.Text = "Параметры отчета";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Core.Controls.ixdariaButton btOk;
        private Core.Controls.ixdariaButton btCancel;
        public System.Windows.Forms.CheckBox cbBirthPlace;
        public System.Windows.Forms.RadioButton rbRegistered;
        public System.Windows.Forms.RadioButton rbRegisteredAndLiving;
        private Core.Controls.ixdariaSeparator ixdariaSeparator1;
        private System.Windows.Forms.Label label1;
    }
}
