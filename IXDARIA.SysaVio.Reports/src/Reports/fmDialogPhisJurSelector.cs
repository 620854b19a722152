/*
 * Report settings dialog for a date and one of two radio options, which the caller reads through
 * the public fields after closing. OK and Cancel close the form through their DialogResult
 * properties, with no click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.Reports
{
    public class fmDialogPhisJurSelector : Form
    {
        private IContainer components;
        private Label label1;
        public ixdariaDateTimePicker dtpDate;
        public RadioButton rbPhis;
        public RadioButton rbJur;
        private ixdariaSeparator separatorLine1;
        private ixdariaButton button1;
        private ixdariaButton button2;

        public fmDialogPhisJurSelector()
        {
            InitializeComponent();
            rbPhis.Checked = true;
            // Replaces the designer's fixed date with the current time.
            dtpDate.Value = DateTime.Now;
            this.Height = 150;
        }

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
            this.label1 = new Label();
            this.dtpDate = new ixdariaDateTimePicker();
            this.rbPhis = new RadioButton();
            this.rbJur = new RadioButton();
            this.separatorLine1 = new ixdariaSeparator();
            this.button1 = new ixdariaButton();
            this.button2 = new ixdariaButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата отчета:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.Location = new Point(78, 6);
            this.dtpDate.MinimumSize = new Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new Size(90, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Value = new DateTime(2008, 4, 28, 16, 34, 0, 446);
            // 
            // rbPhis
            // 
            this.rbPhis.AutoSize = true;
            this.rbPhis.Checked = true;
            this.rbPhis.Location = new Point(78, 32);
            this.rbPhis.Name = "rbPhis";
            this.rbPhis.Size = new Size(116, 17);
            this.rbPhis.TabIndex = 2;
            this.rbPhis.TabStop = true;
            this.rbPhis.Text = "Физические лица";
            this.rbPhis.UseVisualStyleBackColor = true;
            // 
            // rbJur
            // 
            this.rbJur.AutoSize = true;
            this.rbJur.Location = new Point(78, 55);
            this.rbJur.Name = "rbJur";
            this.rbJur.Size = new Size(120, 17);
            this.rbJur.TabIndex = 3;
            this.rbJur.TabStop = true;
            this.rbJur.Text = "Юридические лица";
            this.rbJur.UseVisualStyleBackColor = true;
            // 
            // separatorLine1
            // 
            this.separatorLine1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.separatorLine1.ForeColor = Color.FromArgb(171, 188, 205);
            this.separatorLine1.Location = new Point(6, 78);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.separatorLine1.Size = new Size(241, 2);
            this.separatorLine1.TabIndex = 5;
            this.separatorLine1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom;
            this.button1.AnimationLength = 100;
            this.button1.BackColor = Color.Gainsboro;
            this.button1.Cursor = Cursors.Hand;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = Color.Black;
            this.button1.GlowColor = Color.FromArgb(255, 128, 0);
            this.button1.InnerBorderColor = Color.DimGray;
            this.button1.Location = new Point(48, 86);
            this.button1.Name = "button1";
            this.button1.OuterBorderColor = Color.WhiteSmoke;
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "ОК";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Bottom;
            this.button2.AnimationLength = 100;
            this.button2.BackColor = Color.Gainsboro;
            this.button2.Cursor = Cursors.Hand;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.button2.ForeColor = Color.Black;
            this.button2.GlowColor = Color.FromArgb(255, 128, 0);
            this.button2.InnerBorderColor = Color.DimGray;
            this.button2.Location = new Point(129, 86);
            this.button2.Name = "button2";
            this.button2.OuterBorderColor = Color.WhiteSmoke;
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Отмена";
            this.button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // fmDialogPhisJurSelector
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(253, 118);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.rbJur);
            this.Controls.Add(this.rbPhis);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fmDialogPhisJurSelector";
            this.Padding = new Padding(3);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Настройки отчета";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
