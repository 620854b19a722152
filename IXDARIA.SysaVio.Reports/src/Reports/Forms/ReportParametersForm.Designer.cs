namespace IXDARIA.SysaVio.Reports.Forms
{
    partial class ReportParametersForm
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
            ixdariaSeparator1 = new Core.Controls.ixdariaSeparator();
            btOK = new Core.Controls.ixdariaButton();
            pnButtons = new System.Windows.Forms.Panel();
            btCancel = new Core.Controls.ixdariaButton();
            lblProgress = new System.Windows.Forms.Label();
            DescriptionLabel = new System.Windows.Forms.Label();
            pnButtons.SuspendLayout();
            SuspendLayout();

            ixdariaSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
            ixdariaSeparator1.Location = new System.Drawing.Point(8, 3);
            ixdariaSeparator1.Name = "ixdariaSeparator1";
            ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            ixdariaSeparator1.SeparatorTheme = Core.Controls.ixdariaControlThemeColor.Selected;
            ixdariaSeparator1.Size = new System.Drawing.Size(758, 1);
            ixdariaSeparator1.TabIndex = 0;
            ixdariaSeparator1.TabStop = false;

            btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            btOK.AnimationLength = 100;
            btOK.BackColor = System.Drawing.Color.Gainsboro;
            btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            btOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btOK.ForeColor = System.Drawing.Color.Black;
            btOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            btOK.InnerBorderColor = System.Drawing.Color.DimGray;
            btOK.Location = new System.Drawing.Point(307, 30);
            btOK.Name = "btOK";
            btOK.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btOK.Size = new System.Drawing.Size(75, 24);
            btOK.TabIndex = 1;
            btOK.Text = "ОК";
            btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btOK.Click += new System.EventHandler(btOK_Click);

            pnButtons.Controls.Add(DescriptionLabel);
            pnButtons.Controls.Add(btCancel);
            pnButtons.Controls.Add(ixdariaSeparator1);
            pnButtons.Controls.Add(btOK);
            pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnButtons.Location = new System.Drawing.Point(5, 71);
            pnButtons.Name = "pnButtons";
            pnButtons.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            pnButtons.Size = new System.Drawing.Size(774, 62);
            pnButtons.TabIndex = 2;

            btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            btCancel.AnimationLength = 100;
            btCancel.BackColor = System.Drawing.Color.Gainsboro;
            btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            btCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btCancel.ForeColor = System.Drawing.Color.Black;
            btCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            btCancel.InnerBorderColor = System.Drawing.Color.DimGray;
            btCancel.Location = new System.Drawing.Point(388, 30);
            btCancel.Name = "btCancel";
            btCancel.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            btCancel.Size = new System.Drawing.Size(75, 24);
            btCancel.TabIndex = 2;
            btCancel.Text = "Отмена";
            btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btCancel.Click += new System.EventHandler(this.btCancel_Click);

            lblProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProgress.Location = new System.Drawing.Point(5, 5);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new System.Drawing.Size(774, 66);
            lblProgress.TabIndex = 3;
            lblProgress.Text = "Загрузка...";
            lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            DescriptionLabel.AutoSize = true;
            DescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            DescriptionLabel.Location = new System.Drawing.Point(5, 9);
            DescriptionLabel.Name = "DescriptionLabel";
            DescriptionLabel.Size = new System.Drawing.Size(129, 16);
            DescriptionLabel.TabIndex = 68;
            DescriptionLabel.Text = "Текст примечания";
            DescriptionLabel.Visible = false;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(784, 138);
            Controls.Add(lblProgress);
            Controls.Add(pnButtons);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "ReportParametersForm";
            Padding = new System.Windows.Forms.Padding(5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Параметры отчета";
            pnButtons.ResumeLayout(false);
            pnButtons.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Core.Controls.ixdariaSeparator ixdariaSeparator1;
        private Core.Controls.ixdariaButton btOK;
        private System.Windows.Forms.Panel pnButtons;
        private Core.Controls.ixdariaButton btCancel;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label DescriptionLabel;

    }
}
