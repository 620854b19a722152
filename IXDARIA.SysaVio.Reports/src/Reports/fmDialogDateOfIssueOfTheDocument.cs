/*
 * Modal dialog that asks for a document issue date. OK copies the picker value into a stored field
 * and closes with an OK result; Cancel closes without copying. Callers read the date via
 * getDateIssueDocument after closing, which returns the current time unless the result is OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.Reports
{
    public class fmDialogDateOfIssueOfTheDocument : Form
    {
        DateTime dateIssueDocument;

        private IContainer components;
        private ixdariaDateTimePicker dtpReportDate;
        private Label lblDate;
        private Panel pnButtons;
        private ixdariaButton btCancel;
        private ixdariaSeparator ixdariaSeparator1;
        private ixdariaButton btOK;

        public fmDialogDateOfIssueOfTheDocument()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's fixed picker value is replaced by
            // the current time.
            Load();
        }

        private void Load()
        {
            dtpReportDate.Value = DateTime.Now;
            dateIssueDocument = DateTime.Now;
        }

        public DateTime getDateIssueDocument()
        {
            if (DialogResult == DialogResult.OK)
            {
                return dateIssueDocument;
            }
            // When cancelled or not yet closed, this is a fresh current time, not the picker
            // value.
            return DateTime.Now;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            dateIssueDocument = (DateTime)dtpReportDate.Value;
            DialogResult = DialogResult.OK;
            this.Close();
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
            this.dtpReportDate = new ixdariaDateTimePicker();
            this.lblDate = new Label();
            this.pnButtons = new Panel();
            this.btCancel = new ixdariaButton();
            this.ixdariaSeparator1 = new ixdariaSeparator();
            this.btOK = new ixdariaButton();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpReportDate
            // 
            this.dtpReportDate.CustomFormat = "dd.MM.yyyy";
            this.dtpReportDate.Format = DateTimePickerFormat.Custom;
            this.dtpReportDate.Location = new Point(115, 21);
            this.dtpReportDate.MinimumSize = new Size(83, 20);
            this.dtpReportDate.Name = "dtpReportDate";
            this.dtpReportDate.NullValue = "";
            this.dtpReportDate.ShortYearDelimiter = 36;
            this.dtpReportDate.Size = new Size(95, 20);
            this.dtpReportDate.TabIndex = 8;
            this.dtpReportDate.Value = new DateTime(2006, 8, 9, 17, 20, 56, 984);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(36, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(76, 13);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "Дата выдачи:";
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btCancel);
            this.pnButtons.Controls.Add(this.ixdariaSeparator1);
            this.pnButtons.Controls.Add(this.btOK);
            this.pnButtons.Dock = DockStyle.Bottom;
            this.pnButtons.Location = new Point(0, 61);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Padding = new Padding(5, 0, 5, 5);
            this.pnButtons.Size = new Size(243, 47);
            this.pnButtons.TabIndex = 9;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = AnchorStyles.Top;
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = Color.Gainsboro;
            this.btCancel.Cursor = Cursors.Hand;
            this.btCancel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = Color.Black;
            this.btCancel.GlowColor = Color.FromArgb(255, 128, 0);
            this.btCancel.InnerBorderColor = Color.DimGray;
            this.btCancel.Location = new Point(124, 11);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = Color.WhiteSmoke;
            this.btCancel.Size = new Size(75, 24);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ixdariaSeparator1.ForeColor = Color.FromArgb(171, 188, 205);
            this.ixdariaSeparator1.Location = new Point(8, 3);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.ixdariaSeparator1.Size = new Size(227, 1);
            this.ixdariaSeparator1.TabIndex = 0;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.Anchor = AnchorStyles.Top;
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = Color.Gainsboro;
            this.btOK.Cursor = Cursors.Hand;
            this.btOK.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = Color.Black;
            this.btOK.GlowColor = Color.FromArgb(255, 128, 0);
            this.btOK.InnerBorderColor = Color.DimGray;
            this.btOK.Location = new Point(43, 11);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = Color.WhiteSmoke;
            this.btOK.Size = new Size(75, 24);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // fmDialogDateOfIssueOfTheDocument
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(243, 108);
            this.ControlBox = false;
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.dtpReportDate);
            this.Controls.Add(this.lblDate);
            this.Name = "fmDialogDateOfIssueOfTheDocument";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Дата выдачи";
            this.pnButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
