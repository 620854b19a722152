namespace IXDARIA.Data.Settings
{
    partial class cmpReports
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
            this.cbNoWord = new System.Windows.Forms.CheckBox();
            this.cbShowExportDialog = new System.Windows.Forms.CheckBox();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.SuspendLayout();
            // 
            // cbNoWord
            // 
            this.cbNoWord.AutoSize = true;
            this.cbNoWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbNoWord.Location = new System.Drawing.Point(6, 49);
            this.cbNoWord.Name = "cbNoWord";
            this.cbNoWord.Size = new System.Drawing.Size(525, 17);
            this.cbNoWord.TabIndex = 13;
            this.cbNoWord.Text = "Не выдавать справки в редакторе Microsoft Word (или другом внешнем редакторе)";
            this.cbNoWord.UseVisualStyleBackColor = true;
            this.cbNoWord.Visible = false;
            // 
            // cbShowExportDialog
            // 
            this.cbShowExportDialog.AutoSize = true;
            this.cbShowExportDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbShowExportDialog.Location = new System.Drawing.Point(6, 72);
            this.cbShowExportDialog.Name = "cbShowExportDialog";
            this.cbShowExportDialog.Size = new System.Drawing.Size(505, 17);
            this.cbShowExportDialog.TabIndex = 14;
            this.cbShowExportDialog.Text = "Показывать диалог сохранения файла при экспорте результата поиска в Excel";
            this.cbShowExportDialog.UseVisualStyleBackColor = true;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Задайте параметры отчетов...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(644, 40);
            this.vistaHeaderPanel1.TabIndex = 12;
            this.vistaHeaderPanel1.Text = "Настройки отчётов";
            // 
            // cmpReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 383);
            this.Controls.Add(this.cbShowExportDialog);
            this.Controls.Add(this.cbNoWord);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmpReports";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "fmDb";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;
        private System.Windows.Forms.CheckBox cbNoWord;
        private System.Windows.Forms.CheckBox cbShowExportDialog;
    }
}
