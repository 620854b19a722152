/*
 * A dialog for choosing which recalculation steps to run on a lease period: creating new accrual
 * terms, recomputing accrual sums, and recomputing the fine as of a chosen date. Callers set
 * OperationID and PeriodID, or pass a period and a date range through InitData, and may call a
 * SetMode method to preset the checkboxes. SaveData loads the period if none was supplied, then
 * runs the checked steps in a fixed order: replace pays, reset the check sum, calculate the fine.
 * The checkbox handlers tie the sums box to the terms box and the date picker to the fine box.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.SysaVio;
using IXDARIA.SysaVio.MP;


namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms
{
	/// <summary>
	/// Форма параметров перерасчета Аренды
	/// </summary>
	public class fmRecalcParameters : DataEditorDialog
    {
        /// <summary>
        /// HasFine inserts this value into its SQL text through ToString, so it must be set before
        /// any SetMode call. SaveData also uses it, with PeriodID, when no period came through
        /// InitData.
        /// </summary>
        public Object OperationID = null;
        public Object PeriodID = null;
        /// <summary>
        /// год - Номер сроков начислений для перерасчета пени...
        /// </summary>
        public int Year = 0;
        /// <summary>
        /// These are the date range passed to CreatePeriodPays. They stay at default(DateTime) when
        /// InitData received no parameters.
        /// </summary>
        private DateTime FP, LP;
        /// <summary>
        /// A period supplied through InitData is used as is. SaveData reads from the database only
        /// when this is null.
        /// </summary>
        private ArendPeriod period = null; //класс периода аренды

        #region Конструктор
        public fmRecalcParameters()
        {
            InitializeComponent();
            // Replaces the fixed value that InitializeComponent sets with the current moment.
            dtpFine.Value = DateTime.Now;
        }
        #endregion

        #region Переопределенные методы

        /// <summary>
		/// Инициализация данных
		/// </summary>
		/// <returns>true в случае успешного выполнения</returns>
		protected override bool InitData(params System.Object[] Params)
		{
            //Параметры передавались в режиме подготовки документа, но не обязательно. В любом режиме, кроме 
            //подготовки документа оно и не будет использоваться
            if (Params.Length > 0)
            {
                // When any parameters are given, there must be at least three: an ArendPeriod,
                // then two DateTime values. Fewer items or other types make these casts or indexes
                // throw.
                period = (ArendPeriod)Params[0];
                FP = (DateTime)Params[1];
                LP = (DateTime)Params[2];
            }

            return(true);
		}

        #endregion

        #region Свойства

        public bool CalcChecks
        {
            get
            {
                return cbChecks.Checked;
            }
            set
            {
                cbChecks.Checked = value;
            }
        }

        public bool CalcSums
        {
            get 
            {
                return cbSums.Checked;
            }
            set
            {
                cbSums.Checked = value;
            }
        }

        public bool CalcFine
        {
            get 
            {
                return cbFine.Checked;
            }
            set
            {
                cbFine.Checked = value;
            }
        }

        public DateTime CalcFineDate
        {
            get 
            {
                return (DateTime)dtpFine.Value;
            }
            set
            {
                this.dtpFine.Value = value;
            }
        }

        public String Message
        {
            get
            {
                return lblTitle.Text;
            }
            set
            {
                lblTitle.Text = value;
            }
        }
        #endregion

        public override string CheckData()
        {
            // An empty result means the input is accepted. Otherwise, each problem adds one line
            // of text.
            string s = string.Empty;
            if (cbFine.Checked && dtpFine.Value == null)
                s += " - Укажите дату расчета пени;\r\n";

            return s;
        }

        /// <summary>
        /// Режим использования при удалении периода аренды
        /// </summary>
        public void SetModeDelete(string mes)
        {
            lblTitle.Text = mes;
            cbChecks.Enabled = false;
            // The fine box starts checked only when HasFine finds pays for the operation. This is
            // a database query on every call.
            cbFine.Checked = HasFine();
            cbSums.Checked = true;
        }
        
        /// <summary>
        /// Режим использования при редактировании периода аренды
        /// </summary>
        public void SetModeEdit(string mes)
        {
            lblTitle.Text = mes;
            cbChecks.Enabled = false;
            cbFine.Checked = HasFine();
            cbSums.Checked = true;
        }

        /// <summary>
        /// Режим использования при перерасчета пени в документе
        /// </summary>
        public void SetModeFineOnly(string mes)
        {
            lblTitle.Text = mes;
            cbChecks.Enabled = false;
            cbFine.Checked = HasFine();
            // Unlike the delete and edit modes, this mode leaves the sums box in its current
            // checked state but locks it.
            cbSums.Enabled = false;
        }

        /// <summary>
        /// Проверка наличия у периода проведенных платежей (не в интегр.режиме!!)
        /// </summary>
        public bool HasFine()
        {
            // The scalar count is converted to text and parsed. Any count above zero gives true.
            if (Int32.Parse(Database.ExecuteSQLScalar("select count(id) from VW_AREND_PAYS_BY_OPERATION where operation_id = " + this.OperationID.ToString()).ToString()) > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Сохранение данных
        /// </summary>
        protected override void SaveData()
		{
            // With nothing checked, the period is neither loaded nor changed.
            if (!cbChecks.Checked && !cbFine.Checked && !cbSums.Checked)
                return;

            if (period == null)
            {
                period = ArendPeriod.GetPeriodManager(Database, this.OperationID, this.PeriodID);
                period.Read();
            }

            if (cbChecks.Checked)
            {
                // Existing type 1 pays of the period are deleted first. CreatePeriodPays then runs
                // with FP and LP.
                Database.ExecuteSQLNonQuery("delete from mp_operation_pays where period_id = " + period.ID + " and pay_type = 1");
                period.CreatePeriodPays(this.FP, this.LP);
            }

            if (cbSums.Checked)
            { 
                period.SetNewCheckSum(0);
            }

            if (cbFine.Checked)
            {
                // An empty string from CheckFineAbility allows the fine calculation at the
                // picker's date. Otherwise its text is shown and the fine step is skipped; on that
                // path the check runs twice.
                if (period.CheckFineAbility() == string.Empty)
                 period.CalculateFine((DateTime)dtpFine.Value); 
                else
                    MessageBox.Show(period.CheckFineAbility(), "Расчет пени", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

		}

        private void cbFine_CheckedChanged(object sender, EventArgs e)
        {
            // The picker starts disabled in InitializeComponent and follows the fine box from then
            // on.
            this.dtpFine.Enabled = this.cbFine.Checked;
        }

        private void cbChecks_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the terms box forces sums on and locks that box. Unchecking it clears sums
            // and unlocks the box, so an earlier manual sums choice is lost.
            this.cbSums.Checked = cbChecks.Checked;
            if (cbChecks.Checked)
                cbSums.Enabled = false;
            else
                cbSums.Enabled = true;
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
            this.cbSums = new System.Windows.Forms.CheckBox();
            this.cbFine = new System.Windows.Forms.CheckBox();
            this.cbChecks = new System.Windows.Forms.CheckBox();
            this.dtpFine = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.lblTitle = new System.Windows.Forms.Label();
            this.vistaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
            this.SuspendLayout();
            // 
            // separatorLine1
            // 
            this.separatorLine1.Location = new System.Drawing.Point(6, 177);
            this.separatorLine1.Size = new System.Drawing.Size(243, 2);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(49, 185);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(130, 185);
            // 
            // cbSums
            // 
            this.cbSums.AutoSize = true;
            this.cbSums.Location = new System.Drawing.Point(6, 131);
            this.cbSums.Name = "cbSums";
            this.cbSums.Size = new System.Drawing.Size(205, 17);
            this.cbSums.TabIndex = 5;
            this.cbSums.Text = "Пересчитывать суммы начислений";
            this.cbSums.UseVisualStyleBackColor = true;
            // 
            // cbFine
            // 
            this.cbFine.AutoSize = true;
            this.cbFine.Location = new System.Drawing.Point(6, 154);
            this.cbFine.Name = "cbFine";
            this.cbFine.Size = new System.Drawing.Size(160, 17);
            this.cbFine.TabIndex = 6;
            this.cbFine.Text = "Пересчитать пеню на дату";
            this.cbFine.UseVisualStyleBackColor = true;
            this.cbFine.CheckedChanged += new System.EventHandler(this.cbFine_CheckedChanged);
            // 
            // cbChecks
            // 
            this.cbChecks.AutoSize = true;
            this.cbChecks.Location = new System.Drawing.Point(6, 108);
            this.cbChecks.Name = "cbChecks";
            this.cbChecks.Size = new System.Drawing.Size(210, 17);
            this.cbChecks.TabIndex = 7;
            this.cbChecks.Text = "Создавать новые сроки начислений";
            this.cbChecks.UseVisualStyleBackColor = true;
            this.cbChecks.CheckedChanged += new System.EventHandler(this.cbChecks_CheckedChanged);
            // 
            // dtpFine
            // 
            this.dtpFine.CustomFormat = "dd.MM.yyyy";
            this.dtpFine.Enabled = false;
            this.dtpFine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFine.Location = new System.Drawing.Point(166, 151);
            this.dtpFine.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpFine.Name = "dtpFine";
            this.dtpFine.NullValue = "";
            this.dtpFine.Size = new System.Drawing.Size(83, 20);
            this.dtpFine.TabIndex = 8;
            this.dtpFine.Value = new System.DateTime(2010, 11, 16, 14, 26, 47, 500);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(6, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(243, 99);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "Были изменены следующие данные:\r\n - Сумма за год\r\n - Сумма за период\r\n - Схема н" +
                "ачислений\r\n - Процент пени\r\nРекомендуется выполнить аренды.";
            // 
            // vistaSeparator1
            // 
            this.vistaSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.vistaSeparator1.Location = new System.Drawing.Point(6, 101);
            this.vistaSeparator1.Name = "vistaSeparator1";
            this.vistaSeparator1.Size = new System.Drawing.Size(243, 1);
            this.vistaSeparator1.TabIndex = 10;
            this.vistaSeparator1.TabStop = false;
            // 
            // fmRecalcParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(255, 214);
            this.Controls.Add(this.vistaSeparator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpFine);
            this.Controls.Add(this.cbChecks);
            this.Controls.Add(this.cbFine);
            this.Controls.Add(this.cbSums);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fmRecalcParameters";
            this.Text = "Перерасчет";
            this.Controls.SetChildIndex(this.cbSums, 0);
            this.Controls.SetChildIndex(this.separatorLine1, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.cbFine, 0);
            this.Controls.SetChildIndex(this.cbChecks, 0);
            this.Controls.SetChildIndex(this.dtpFine, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.vistaSeparator1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cbSums;
        private System.Windows.Forms.CheckBox cbFine;
        private System.Windows.Forms.CheckBox cbChecks;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFine;
        private System.Windows.Forms.Label lblTitle;
        private IXDARIA.Core.Controls.ixdariaSeparator vistaSeparator1;

    }
}
