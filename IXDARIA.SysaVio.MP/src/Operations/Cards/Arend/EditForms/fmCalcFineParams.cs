/*
 * Shows a dialog that collects the date from which a fine is calculated and displays the fine
 * percentage for a year the caller supplies. InitData fills the year label and the percentage from
 * its parameters and resets the picker to today. CheckData either returns an error line when no
 * date is picked or copies the picked date into the public Date field, so Date reflects the user's
 * choice only after a CheckData call with a non-empty picker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms
{
    /// <summary>
    /// Форма - параметры расчета пени
    /// </summary>
    public class fmCalcFineParams : DataEditorDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        public ixdariaDateTimePicker dtpDate;
        private Label lblFineTitle;
        private TextBox tbFine;

        /// <summary>
        /// Конструктор
        /// </summary>
        public fmCalcFineParams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Дата начала расчета пени
        /// </summary>
        public DateTime Date = DateTime.Now.Date;

        /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        protected override bool InitData(params object[] Params)
        {
            // Overrides the value set in InitializeComponent, so the dialog always opens on
            // today's date without a time part.
            dtpDate.Value = DateTime.Now.Date;

            // Needs at least two parameters: Params[0] is the year shown in the label and
            // Params[1] is the percentage; fewer elements or a null element throws here.
            lblFineTitle.Text = "Процент пени на " + Params[0].ToString() + " год:";
            // The box is disabled in InitializeComponent, so the percentage is for display only
            // and is never read back.
            tbFine.Text = Params[1].ToString();
            return true;
        }

        /// <summary>
        /// Проверка на корректность данных
        /// </summary>
        /// <returns></returns>
        public override string CheckData()
        {
            string result = string.Empty;
            // The picker can be empty because its NullValue is set; messages are appended as
            // separate lines, and an empty result means the data passed.
            if (dtpDate.Value == null)
                result += " - Не указана дата расчета пени;\r\n";
            else
                Date = (DateTime)dtpDate.Value;

            return result;
        }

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
            this.label1 = new Label();
            this.dtpDate = new ixdariaDateTimePicker();
            this.lblFineTitle = new Label();
            this.tbFine = new TextBox();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new Point(6, 58);
            this.separatorLine1.Size = new Size(222, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new Point(39, 66);
            // 
            // btCancel
            // 
            this.btCancel.Location = new Point(120, 66);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Расчет пени на дату:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.Location = new Point(144, 6);
            this.dtpDate.MinimumSize = new Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new Size(83, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Value = new DateTime(2007, 11, 30, 16, 44, 9, 718);
            // 
            // lblFineTitle
            // 
            this.lblFineTitle.AutoSize = true;
            this.lblFineTitle.Location = new Point(3, 35);
            this.lblFineTitle.Name = "lblFineTitle";
            this.lblFineTitle.Size = new Size(141, 14);
            this.lblFineTitle.TabIndex = 3;
            this.lblFineTitle.Text = "Процент пени на 2010 год:";
            // 
            // tbFine
            // 
            this.tbFine.BackColor = Color.White;
            this.tbFine.Enabled = false;
            this.tbFine.ForeColor = Color.Black;
            this.tbFine.Location = new Point(144, 32);
            this.tbFine.Name = "tbFine";
            this.tbFine.Size = new Size(83, 20);
            this.tbFine.TabIndex = 4;
            // 
            // fmCalcFineParams
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(234, 95);
            this.Controls.Add(this.tbFine);
            this.Controls.Add(this.lblFineTitle);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label1);
            this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fmCalcFineParams";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Параметры расчета пени";
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.lblFineTitle, 0);
            this.Controls.SetChildIndex(this.tbFine, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
