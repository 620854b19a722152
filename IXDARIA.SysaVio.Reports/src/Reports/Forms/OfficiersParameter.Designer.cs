namespace IXDARIA.SysaVio.Reports.Forms
{
    partial class OfficiersParameter 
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
            this.ixdariaGroupBox1 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.checksResposibles = new System.Windows.Forms.CheckedListBox();
            this.ixdariaGroupBox1.SuspendLayout();
            this.SuspendLayout();

            this.ixdariaGroupBox1.BackColor = System.Drawing.Color.White;
            this.ixdariaGroupBox1.Controls.Add(this.checksResposibles);
            this.ixdariaGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ixdariaGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ixdariaGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.ixdariaGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ixdariaGroupBox1.Name = "ixdariaGroupBox1";
            this.ixdariaGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.ixdariaGroupBox1.Size = new System.Drawing.Size(631, 100);
            this.ixdariaGroupBox1.TabIndex = 4;
            this.ixdariaGroupBox1.Text = "Ответственные за формирование отчета";

            this.checksResposibles.CheckOnClick = true;
            this.checksResposibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checksResposibles.FormattingEnabled = true;
            this.checksResposibles.Location = new System.Drawing.Point(5, 20);
            this.checksResposibles.Margin = new System.Windows.Forms.Padding(5);
            this.checksResposibles.Name = "checksResposibles";
            this.checksResposibles.ScrollAlwaysVisible = true;
            this.checksResposibles.Size = new System.Drawing.Size(621, 75);
            this.checksResposibles.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ixdariaGroupBox1);
            this.Name = "OfficiersParametersControl";
            this.Size = new System.Drawing.Size(631, 100);
            this.ixdariaGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IXDARIA.Core.Controls.ixdariaGroupBox ixdariaGroupBox1;
        private System.Windows.Forms.CheckedListBox checksResposibles;

        #endregion
    }
}
