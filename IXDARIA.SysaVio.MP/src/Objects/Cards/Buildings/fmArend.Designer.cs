using System.Windows.Forms;
using System.Drawing;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    partial class fmArend
    {
        private System.ComponentModel.IContainer components = null;

        private ixdariaHeaderPanel vistaHeaderPanel;
        private ixdariaNumericTextBox tbArend;
        private Label label21;
        private Label label1;
        private ixdariaNumericTextBox tbWall;
        private Label label2;
        private ixdariaNumericTextBox tbZone;
        private Label label3;
        private ixdariaNumericTextBox tbActivity;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.tbArend = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbWall = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbZone = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbActivity = new IXDARIA.Core.Controls.ixdariaNumericTextBox();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Определите основные параметры расчетов операций...";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(600, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Параметры расчетов";
            // 
            // tbArend
            // 
            this.tbArend.DecimalSigns = 2;
            this.tbArend.Location = new System.Drawing.Point(196, 64);
            this.tbArend.Name = "tbArend";
            this.tbArend.Size = new System.Drawing.Size(69, 20);
            this.tbArend.TabIndex = 2;
            this.tbArend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(178, 14);
            this.label21.TabIndex = 1;
            this.label21.Text = "Базовая ставка арендной платы:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(281, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Коэф. типа строительного материала стен:";
            // 
            // tbWall
            // 
            this.tbWall.DecimalSigns = 2;
            this.tbWall.Location = new System.Drawing.Point(519, 64);
            this.tbWall.Name = "tbWall";
            this.tbWall.Size = new System.Drawing.Size(69, 20);
            this.tbWall.TabIndex = 4;
            this.tbWall.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Коэф. территориальной зоны:";
            // 
            // tbZone
            // 
            this.tbZone.DecimalSigns = 2;
            this.tbZone.Location = new System.Drawing.Point(196, 90);
            this.tbZone.Name = "tbZone";
            this.tbZone.Size = new System.Drawing.Size(69, 20);
            this.tbZone.TabIndex = 6;
            this.tbZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Коэф. вида деятельности:";
            // 
            // tbActivity
            // 
            this.tbActivity.DecimalSigns = 2;
            this.tbActivity.Location = new System.Drawing.Point(519, 90);
            this.tbActivity.Name = "tbActivity";
            this.tbActivity.Size = new System.Drawing.Size(69, 20);
            this.tbActivity.TabIndex = 8;
            this.tbActivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fmArend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 452);
            this.Controls.Add(this.tbActivity);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbWall);
            this.Controls.Add(this.tbZone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbArend);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmArend";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
