/*
 * Modal dialog that asks whether to exclude closed farms and on which date. The date picker opens
 * on today, and the Yes and No buttons end the dialog through their DialogResult values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    /// <summary>
    /// Yes and No close the dialog through their DialogResult, and callers read DateClosed
    /// afterwards.
    /// </summary>
    public class fmExclusionOfClosedFarmsOnDate : Form
    {
        private IContainer components;
        private ixdariaSeparator separatorLine1;
        private ixdariaButton bYes;
        private ixdariaButton bNo;
        private Label label2;
        public ixdariaDateTimePicker wDTPCloseFarmDate;

        /// <summary>
        /// Reads the picker each time it is called, so it returns whatever date is shown when the
        /// dialog closes.
        /// </summary>
        public DateTime? DateClosed { get { return (DateTime?)wDTPCloseFarmDate.Value; } }
        
        public fmExclusionOfClosedFarmsOnDate()
        {
            InitializeComponent();
            // Replaces the fixed designer date with today, time dropped, so the picker opens on
            // the current day.
            wDTPCloseFarmDate.Value = DateTime.Now.Date;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Yes and No buttons have no click handlers. Their DialogResult values alone close the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.bNo = new ixdariaButton();
            this.bYes = new ixdariaButton();
            this.wDTPCloseFarmDate = new ixdariaDateTimePicker();
            this.separatorLine1 = new ixdariaSeparator();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(215, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Исключить закрытые хозяйства на дату:";
            // 
            // bNo
            // 
            this.bNo.AnimationLength = 100;
            this.bNo.BackColor = Color.Gainsboro;
            this.bNo.Cursor = Cursors.Hand;
            this.bNo.DialogResult = DialogResult.No;
            this.bNo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bNo.ForeColor = Color.Black;
            this.bNo.GlowColor = Color.FromArgb(255, 128, 0);
            this.bNo.InnerBorderColor = Color.DimGray;
            this.bNo.Location = new Point(121, 80);
            this.bNo.Name = "bNo";
            this.bNo.OuterBorderColor = Color.WhiteSmoke;
            this.bNo.Size = new Size(75, 23);
            this.bNo.TabIndex = 6;
            this.bNo.Text = "Нет";
            this.bNo.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // bYes
            // 
            this.bYes.AnimationLength = 100;
            this.bYes.BackColor = Color.Gainsboro;
            this.bYes.Cursor = Cursors.Hand;
            this.bYes.DialogResult = DialogResult.Yes;
            this.bYes.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bYes.ForeColor = Color.Black;
            this.bYes.GlowColor = Color.FromArgb(255, 128, 0);
            this.bYes.InnerBorderColor = Color.DimGray;
            this.bYes.Location = new Point(40, 80);
            this.bYes.Name = "bYes";
            this.bYes.OuterBorderColor = Color.WhiteSmoke;
            this.bYes.Size = new Size(75, 23);
            this.bYes.TabIndex = 5;
            this.bYes.Text = "Да";
            this.bYes.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // wDTPCloseFarmDate
            // 
            this.wDTPCloseFarmDate.CustomFormat = "dd.MM.yyyy";
            this.wDTPCloseFarmDate.Format = DateTimePickerFormat.Custom;
            this.wDTPCloseFarmDate.Location = new Point(81, 41);
            this.wDTPCloseFarmDate.MinimumSize = new Size(83, 20);
            this.wDTPCloseFarmDate.Name = "wDTPCloseFarmDate";
            this.wDTPCloseFarmDate.NullValue = "";
            this.wDTPCloseFarmDate.ShortYearDelimiter = 39;
            this.wDTPCloseFarmDate.Size = new Size(83, 20);
            this.wDTPCloseFarmDate.TabIndex = 3;
            this.wDTPCloseFarmDate.Value = new DateTime(2007, 4, 30, 17, 40, 43, 609);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = Color.FromArgb(171, 188, 205);
            this.separatorLine1.Location = new Point(-3, 70);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.separatorLine1.Size = new Size(241, 10);
            this.separatorLine1.TabIndex = 4;
            this.separatorLine1.TabStop = false;
            // 
            // fmExclusionOfClosedFarmsOnDate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(234, 114);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bNo);
            this.Controls.Add(this.bYes);
            this.Controls.Add(this.wDTPCloseFarmDate);
            this.Controls.Add(this.separatorLine1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fmExclusionOfClosedFarmsOnDate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Исключить закрытые хозяйства?";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
