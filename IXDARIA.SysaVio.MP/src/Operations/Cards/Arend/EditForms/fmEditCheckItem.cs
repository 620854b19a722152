/*
 * Edits one rent calculation entry: a charge, a payment, a fine payment, a fine or an opening
 * balance, chosen by CheckType. The caller sets Date, Sum, Comment, CheckType, Flag and PeriodYear
 * before the dialog initialises, because InitData copies them into the controls and uses CheckType
 * to pick the title and whether the fine-payment box is shown. CheckData rejects a zero or
 * unreadable sum, a missing date, and a payment without a comment; CheckWarnings asks for
 * confirmation when the date falls outside PeriodYear. SaveData then writes the control values
 * back into the same properties, where the caller reads the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;


namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms
{
    /// <summary>
    /// Форма - редактирование элемента расчета аренды
    /// </summary>
    public class fmEditCheckItem : DataEditorDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ixdariaHeaderPanel header;
        private Label label1;
        private ixdariaDateTimePicker dtpDate;
        private TextBox tbSumm;
        private TextBox tbComment;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Shown only for Pay and FinePay entries; when checked at save time the entry becomes
        /// FinePay.
        /// </summary>
        private CheckBox cbFinePay;

        public fmEditCheckItem()
        {
            InitializeComponent();
        }

        #region Свойства
        /// <summary>
        /// Дата
        /// </summary>
        public object Date { get; set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Sum { get; set; }

        /// <summary>
        /// Примечание
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Тип начисления
        /// </summary>
        [System.ComponentModel.DefaultValue(ArendCheckType.Check)]
        public ArendCheckType CheckType { get; set; }

        /// <summary>
        /// Тип редактирования
        /// </summary>
        public EditFlag Flag { get; set; }

        /// <summary>
        /// ИД операции
        /// </summary>
        public object OperationID { get; set; }

        /// <summary>
        /// Год периода разбивки
        /// </summary>
        
        public int PeriodYear { get; set; }
        #endregion

        #region Функции

        /// <summary>
        /// Returns string.Empty; dtpDate_ValueChanged uses it to fill an empty comment.
        /// </summary>
        private string GetComment()
        {
            string comment = string.Empty;
            return comment;
        }
        #endregion


        #region Переопределения
                /// <summary>
        /// Инициализация
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        protected override bool InitData(params object[] Params)
        {
            // A null Date means a new entry, so the picker starts at the current moment including
            // its time of day.
            if (Date == null)
                dtpDate.Value = DateTime.Now;
            else
                dtpDate.Value = Date;
            tbSumm.Text = Sum.ToString();
            // A zero sum is shown as an empty box rather than "0"; CheckData rejects zero anyway,
            // so the user must enter an amount.
            if (Sum == 0M)
                tbSumm.Clear();
            if (Comment != null)
                tbComment.Text = Comment;
            // Other entry types hide the box; a FinePay entry opens with it ticked.
            if (CheckType != ArendCheckType.Pay && CheckType != ArendCheckType.FinePay)
                cbFinePay.Visible = false;
            else if (CheckType == ArendCheckType.FinePay)
                cbFinePay.Checked = true;
            // In Edit mode the box is locked, so an existing entry cannot switch between Pay and
            // FinePay.
            if (Flag == EditFlag.Edit)
                cbFinePay.Enabled = false;

            // Pay and FinePay share one title; a type not listed keeps the designer's caption.
            switch (CheckType)
            {
                case ArendCheckType.Pay:
                    this.Text = header.Text = "Редактирование платежа"; break;
                case ArendCheckType.FinePay:
                    this.Text = header.Text = "Редактирование платежа"; break;
                case ArendCheckType.Fine:
                    this.Text = header.Text = "Редактирование пени"; break;
                case ArendCheckType.Check:
                    this.Text = header.Text = "Редактирование начисления"; break;
                case ArendCheckType.ForwardBalance:
                    this.Text = header.Text = "Редактирование входящего остатка"; break;
            }

            // Must run after the date is set above: for ForwardBalance it replaces any Date with 1
            // January of PeriodYear.
            InitForwardBalance();

            return true;
        }

        private void InitForwardBalance()
        {
            if (CheckType == ArendCheckType.ForwardBalance)
                dtpDate.Value = new DateTime(PeriodYear, 01, 01);
        }

        /// <summary>
        /// Выполняется перед сохранением данных
        /// </summary>
        protected override void SaveData()
        {
            // Sum parsing relies on tbSumm holding the text CheckData already normalised and
            // parsed; invalid text would throw here.
            Date = dtpDate.Value;
            Sum = decimal.Parse(tbSumm.Text);
            Comment = tbComment.Text;
            // An unchecked box leaves CheckType unchanged.
            if (cbFinePay.Checked)
                CheckType = ArendCheckType.FinePay;
        }

        /// <summary>
        /// Проверка на корректность данных
        /// </summary>
        /// <returns></returns>
        public override string CheckData()
        {
            // Turns "12.50" into "12,50" and writes it back to the box, so a comma-decimal culture
            // parses it both here and in SaveData.
            tbSumm.Text = tbSumm.Text.Replace(".", ",");
            decimal sum = 0;
            // A failed parse leaves sum at 0, so unreadable and zero input share one message;
            // negative amounts pass.
            decimal.TryParse(tbSumm.Text, out sum);
            if (sum == 0)
                return "Сумма введена неверно или равна нулю.";
            if (dtpDate.Value == null)
                return "Не указана дата.";
            // Checks run in order and the first failure is returned; payments require a non-blank
            // comment naming the payment document.
            if (CheckType == ArendCheckType.Pay || CheckType == ArendCheckType.FinePay)
                if (tbComment.Text.Trim() == String.Empty)
                    return "Укажите в примечании дату и номер документа оплаты.";
            return base.CheckData();
        }

        public override bool CheckWarnings()
        {
            string warning = String.Empty;
            // The cast is valid because CheckData has already rejected an empty date; the range is
            // 1 January to 31 December of PeriodYear.
            if ((DateTime)dtpDate.Value > new DateTime(PeriodYear, 12, 31) || (DateTime)dtpDate.Value < new DateTime(PeriodYear, 01, 01))
                warning += "Дата выходит за пределы редактирумого года.";
            if (warning != string.Empty)
                warning += "\r\nПродолжить?";
            // Answering No cancels the save; with no warning or a Yes answer the method returns
            // true.
            if (warning != String.Empty &&
                MessageBox.Show(warning, "Редактирование платежа", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return false;               
            return true;
        }
        #endregion

        #region Обработчики

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // Fills the comment only when empty, so text the user typed is never overwritten by a
            // date change.
            if (tbComment.Text == string.Empty)
                tbComment.Text = GetComment();
        } 
        #endregion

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
            this.header = new ixdariaHeaderPanel();
            this.label1 = new Label();
            this.dtpDate = new ixdariaDateTimePicker();
            this.tbSumm = new TextBox();
            this.tbComment = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cbFinePay = new CheckBox();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new Point(6, 174);
            this.separatorLine1.TabIndex = 8;
            // 
            // btOk
            // 
            this.btOk.Location = new Point(122, 182);
            this.btOk.TabIndex = 9;
            // 
            // btCancel
            // 
            this.btCancel.Location = new Point(203, 182);
            this.btCancel.TabIndex = 10;
            // 
            // header
            // 
            this.header.BackColor = Color.White;
            this.header.CommentColor = Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.header.CommentFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.header.CommentText = "";
            this.header.Dock = DockStyle.Top;
            this.header.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.header.ForeColor = Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(103)))), ((int)(((byte)(194)))));
            this.header.Location = new Point(3, 3);
            this.header.Name = "header";
            this.header.Size = new Size(395, 28);
            this.header.TabIndex = 0;
            this.header.Text = "Редактирование счета";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(50, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(36, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Дата:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.Location = new Point(86, 37);
            this.dtpDate.MinimumSize = new Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new Size(83, 20);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Value = new DateTime(2010, 10, 6, 13, 50, 35, 15);
            this.dtpDate.ValueChanged += new EventHandler(this.dtpDate_ValueChanged);
            // 
            // tbSumm
            // 
            this.tbSumm.Location = new Point(86, 63);
            this.tbSumm.Name = "tbSumm";
            this.tbSumm.Size = new Size(83, 20);
            this.tbSumm.TabIndex = 4;
            // 
            // tbComment
            // 
            this.tbComment.Location = new Point(86, 89);
            this.tbComment.MaxLength = 255;
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new Size(309, 77);
            this.tbComment.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(42, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Сумма:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(73, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Примечание:";
            // 
            // cbFinePay
            // 
            this.cbFinePay.AutoSize = true;
            this.cbFinePay.Location = new Point(175, 65);
            this.cbFinePay.Name = "cbFinePay";
            this.cbFinePay.Size = new Size(110, 17);
            this.cbFinePay.TabIndex = 5;
            this.cbFinePay.Text = "Погашение пени";
            this.cbFinePay.UseVisualStyleBackColor = true;
            // 
            // fmEditCheckItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(401, 211);
            this.Controls.Add(this.cbFinePay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.header);
            this.Controls.Add(this.tbSumm);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fmEditCheckItem";
            this.Text = "Редактирование счета";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbSumm, 0);
            this.Controls.SetChildIndex(this.header, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.tbComment, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cbFinePay, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
