namespace IXDARIA.SysaVio.Reports.Controls
{
    partial class ucInsertInJournal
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
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsReg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.занестиВЖурналToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRegInJournal = new IXDARIA.Core.Controls.ixdariaButton();
            this.cmsReg.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsReg
            // 
            this.cmsReg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.занестиВЖурналToolStripMenuItem,
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem});
            this.cmsReg.Name = "cmsReg";
            this.cmsReg.Size = new System.Drawing.Size(346, 48);
            // 
            // занестиВЖурналToolStripMenuItem
            // 
            this.занестиВЖурналToolStripMenuItem.Name = "занестиВЖурналToolStripMenuItem";
            this.занестиВЖурналToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.занестиВЖурналToolStripMenuItem.Text = "Занести в журнал";
            this.занестиВЖурналToolStripMenuItem.Click += new System.EventHandler(this.занестиВЖурналToolStripMenuItem_Click);
            // 
            // занестиВЖурналСВложениемДокументаToolStripMenuItem
            // 
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.attach;
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem.Name = "занестиВЖурналСВложениемДокументаToolStripMenuItem";
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem.Text = "Занести в журнал с вложением документа справки";
            this.занестиВЖурналСВложениемДокументаToolStripMenuItem.Click += new System.EventHandler(this.занестиВЖурналСВложениемДокументаToolStripMenuItem_Click);
            // 
            // btnRegInJournal
            // 
            this.btnRegInJournal.AnimationLength = 100;
            this.btnRegInJournal.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRegInJournal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegInJournal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRegInJournal.ForeColor = System.Drawing.Color.Black;
            this.btnRegInJournal.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnRegInJournal.Image = global::IXDARIA.SysaVio.Reports.ReportsRes.book_open;
            this.btnRegInJournal.InnerBorderColor = System.Drawing.Color.DimGray;
            this.btnRegInJournal.Location = new System.Drawing.Point(0, 0);
            this.btnRegInJournal.Name = "btnRegInJournal";
            this.btnRegInJournal.OuterBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnRegInJournal.Size = new System.Drawing.Size(136, 35);
            this.btnRegInJournal.TabIndex = 0;
            this.btnRegInJournal.Text = "Занести в журнал регистрации";
            this.btnRegInJournal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRegInJournal.Click += new System.EventHandler(this.btnRegInJournal_Click);
            // 
            // ucInsertInJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRegInJournal);
            this.Name = "ucInsertInJournal";
            this.Size = new System.Drawing.Size(136, 35);
            this.cmsReg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IXDARIA.Core.Controls.ixdariaButton btnRegInJournal;
        private System.Windows.Forms.ContextMenuStrip cmsReg;
        private System.Windows.Forms.ToolStripMenuItem занестиВЖурналToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem занестиВЖурналСВложениемДокументаToolStripMenuItem;

    }
}
