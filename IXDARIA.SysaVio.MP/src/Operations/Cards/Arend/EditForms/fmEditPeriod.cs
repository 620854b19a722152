/*
 * Creates or edits one yearly rent period of an operation through an ArendPeriod manager that
 * InitData obtains. InitData first fills the pay-scheme lookup that feeds cboxScheme, then
 * branches on Flag. In new mode, choosing a year fills the period dates, payment dates, year cost,
 * period cost and fine from the manager. In edit mode the stored period is read and the year and
 * dates are locked. SaveData writes the fields back to the manager, creating the period and its
 * pays or saving edits and offering a recalculation. Both modes end by moving balance pays to the
 * earliest year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.SysaVio.MP.Operations.Cards.Arend;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms
{
    public partial class fmEditPeriod : DataEditorDialog
    {
        /// <summary>
        /// Every read, calculation and save goes through this manager, so the methods that use it
        /// assume InitData has already run.
        /// </summary>
        private ArendPeriod srv;
        /// <summary>
        /// In new mode this scheme is preselected, and CreatePeriod replaces a value of 0 with
        /// Quarterly.
        /// </summary>
        [DefaultValue(ArendSchemeType.Quarterly)]
        public ArendSchemeType DefaultScheme { get; set; }
        /// <summary>
        /// Period key: null for a new period, and set from the manager after SaveData creates one.
        /// </summary>
        public object ID { get; set; }
        public object OperationID { get; set; }
        /// <summary>
        /// Chooses the New or Edit branch in InitData and SaveData; any other value makes InitData
        /// return true without filling the form.
        /// </summary>
        EditFlag Flag;
        /// <summary>
        /// The scheme stored in the edited period; cboxScheme_SelectedValueChanged compares the
        /// selection with it to show or hide the payment-date fields.
        /// </summary>
        ArendSchemeType CurrentType;

        /// <summary>
        /// Set in the edit branch of SaveData when the stored value differs from the field; Recalc
        /// uses these flags to build its message and choose what to recalculate.
        /// </summary>
        bool ChCost;
        bool ChScheme;
        bool ChFine;

        /// <summary>
        /// Only stores the arguments; nothing touches the database until InitData.
        /// </summary>
        public fmEditPeriod(FbDatabase db, object opID, EditFlag flag = EditFlag.New, object periodID = null)
        {
            InitializeComponent();
            Database = db;
            OperationID = opID;
            ID = periodID;
            Flag = flag;
        }

        protected override bool InitData(params object[] Params)
        {
            srv = ArendPeriod.GetPeriodManager(Database, OperationID, ID);

            // Must run before CreatePeriod or EditPeriod, because both select a row in cboxScheme,
            // which is bound to this table.
            LoadBooks();

            switch (Flag)
            {
                case EditFlag.New:
                    return CreatePeriod();
                case EditFlag.Edit:
                    return EditPeriod();
            }
            return true;
        }

        private bool CreatePeriod()
        {
            if (!GetAvailableYears())
            {
                return false;
            }

            if (DefaultScheme == 0)
            {
                DefaultScheme = ArendSchemeType.Quarterly;
            }

            // The index comes from the enum value, so value n selects row n-1 of the lookup; for
            // example, a scheme with value 2 selects the second row.
            cboxScheme.SelectedIndex = (int)DefaultScheme - 1;
            return true;
        }

        private bool EditPeriod()
        {
            // Without a period key there is nothing to read, so InitData returns false.
            if (ID == null || ID == DBNull.Value) { return false; }

            srv.Read();
            int curYear = srv.Year;
            // The handler is detached first, so selecting the single stored year does not
            // recompute dates, costs and fine from the books and overwrite the stored values.
            cboxYear.SelectedIndexChanged -= cboxYear_SelectedIndexChanged;
            cboxYear.Items.Add(curYear);
            cboxYear.SelectedIndex = 0;
            cboxYear.Enabled = false;
            dtpPeriodBegin.Value = srv.BeginDate;
            dtpPeriodEnd.Value = srv.EndDate;
            dtpPeriodBegin.Enabled = false;
            dtpPeriodEnd.Enabled = false;
            lblDays.Text = "Количество дней: " + srv.GetPeriodDaysCount((DateTime)dtpPeriodBegin.Value, (DateTime)dtpPeriodEnd.Value);
            tbYearArendCost.Text = string.Format("{0:F2}", srv.YearCost);
            tbFinePercent.Text = string.Format("{0:F2}", srv.Fine);
            // The scheme is selected before the handler is attached, so this initial selection
            // does not reveal the payment-date fields.
            cboxScheme.SelectedValue = (int)srv.Scheme;
            cboxScheme.SelectedValueChanged += cboxScheme_SelectedValueChanged;
            CurrentType = srv.Scheme;

            // Editing starts with the payment dates hidden; they appear only if the user picks a
            // different scheme.
            SetEditFormSize();

            return true;
        }

        private void cboxScheme_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing a new scheme shows the payment dates so they can be set for it; choosing
            // the stored one again hides them.
            if ((ArendSchemeType)cboxScheme.SelectedValue != CurrentType)
            {
                SetCreateFormSize();
            }
            else
            {
                SetEditFormSize();
            }

        }

        private void SetEditFormSize()
        {
            dtpFirstCheck.Hide();
            dtpLastCheck.Hide();

            label6.Hide();
            label7.Hide();
        }

        private void SetCreateFormSize()
        {
            dtpFirstCheck.Show();
            dtpLastCheck.Show();

            label6.Show();
            label7.Show();

            // In edit mode the dates are recomputed from the locked period when the fields are
            // shown; in new mode the year handler has already filled them.
            if (Flag == EditFlag.Edit)
            {
                GetChecksDates();
            }
        }

        private void LoadBooks()
        {
            // The adapter uses the form's connection and transaction, so the lookup is read inside
            // the same transaction.
            var adpt = new dstArendTableAdapters.tbaBOOK_OPERATION_PAY_SCHEME();
            adpt.Connection = Database.Connection;
            adpt.Transaction = Database.Transaction;
            adpt.Fill(dst.BOOK_OPERATION_PAY_SCHEME);
            adpt.Dispose();
        }

        /// <summary>
        /// Загрузка дат для периода платежей
        /// </summary>
        private void GetPeriodsDates()
        {
            DateTime? b = null; DateTime? e = null;
            // Calling .Value below throws InvalidOperationException if the manager leaves either
            // date null.
            srv.GetArendPeriodDates(OperationID, int.Parse(cboxYear.Text), out b, out e);
            dtpPeriodBegin.Value = b.Value;
            dtpPeriodEnd.Value = e.Value;
            lblDays.Text = "Количество дней: " + srv.GetPeriodDaysCount(b.Value, e.Value);
        }

        private void cboxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetPeriodsDates();
            // Order matters: the period dates are set first because GetChecksDates and
            // CalcPeriodCost read them, and the year cost comes before the period cost, which
            // parses tbYearArendCost.
            GetChecksDates();
            CalcYearCost(sender, e);
            CalcPeriodCost(sender, e);
            GetFine();
        }

        private void GetChecksDates()
        {
            // The first payment falls one month after the period begins, and the last falls begin
            // plus the day count; for example, a begin of 1 Jan 2021 with 365 days gives 1 Jan
            // 2022.
            dtpFirstCheck.Value = ((DateTime)dtpPeriodBegin.Value).AddMonths(1);
            dtpLastCheck.Value = ((DateTime)dtpPeriodBegin.Value).AddDays(srv.GetPeriodDaysCount((DateTime)dtpPeriodBegin.Value, (DateTime)dtpPeriodEnd.Value));

        }

        private bool GetAvailableYears()
        {
            // A null result shows the message about a possibly missing operation start date, while
            // an empty list means every year has already been created.
            List<int> years = srv.GetAvailableYears();
            if (years == null)
            {
                MessageBox.Show("Создание нового года невозможно. Возможно не указана дата начала операции. Укажите дату начала операции, а затем повторите создание года.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            if (years.Count == 0)
            {
                MessageBox.Show("Создание нового года невозможно, так как все доступные для создания года по данной операции уже созданы.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            foreach (int year in years)
            {
                cboxYear.Items.Add(year);
            }


            // The current year is preferred, then the next year, then the last item of the sorted
            // list. Setting SelectedIndex fires cboxYear_SelectedIndexChanged, which fills the
            // remaining fields.
            if (cboxYear.Items.IndexOf(DateTime.Now.Year) != -1)
            {
                cboxYear.SelectedIndex = cboxYear.Items.IndexOf(DateTime.Now.Year);
            }
            else
            {
                if (cboxYear.Items.IndexOf(DateTime.Now.Year + 1) != -1)
                {
                    cboxYear.SelectedIndex = cboxYear.Items.IndexOf(DateTime.Now.Year + 1);
                }
                else
                {
                    cboxYear.SelectedIndex = cboxYear.Items.Count - 1;
                }
            }

            return true;
        }

        private void CalcYearCost(object sender, EventArgs e)
        {
            tbYearArendCost.Text = string.Format("{0:F2}", srv.GetYearCost(int.Parse(cboxYear.Text)));
        }

        /// <summary>
        /// Расчет стоимости аренды по дням на выбранный период и год
        /// </summary>
        private void CalcPeriodCost(object sender, EventArgs e)
        {
            double cost = 0;

            // If the year cost is not a number, the period cost is left as it was.
            if (!double.TryParse(tbYearArendCost.Text, out cost))
            {
                return;
            }
            else
            {
                tbPeriodArendCost.Text = string.Format("{0:F2}", srv.GetPeriodCost((DateTime)dtpPeriodBegin.Value, (DateTime)dtpPeriodEnd.Value, cost, int.Parse(cboxYear.Text)));
            }

        }

        private void GetFine()
        {
            // Shown with four decimals here, but EditPeriod shows the stored fine with two.
            tbFinePercent.Text = string.Format("{0:F4}", srv.GetFinePercentFromBook(int.Parse(cboxYear.Text)));
        }

        protected override void SaveData()
        {
            if (Flag == EditFlag.New)
            {
                // All fields are copied, then Create and Save run, and only after that are ID and
                // the payment schedule taken from the saved period.
                srv.BeginDate = (DateTime)dtpPeriodBegin.Value;
                srv.EndDate = (DateTime)dtpPeriodEnd.Value;
                srv.Year = int.Parse(cboxYear.Text);
                srv.Scheme = (ArendSchemeType)cboxScheme.SelectedValue;
                srv.YearCost = double.Parse(tbYearArendCost.Text);
                srv.PeriodCost = double.Parse(tbPeriodArendCost.Text);
                srv.Fine = double.Parse(tbFinePercent.Text);

                srv.Create();
                srv.Save();
                ID = srv.ID;

                srv.CreatePeriodPays((DateTime)dtpFirstCheck.Value, (DateTime)dtpLastCheck.Value);
            }

            if (Flag == EditFlag.Edit)
            {
                // These comparisons must come before the assignments below, which overwrite the
                // stored values.
                if (srv.Scheme != (ArendSchemeType)cboxScheme.SelectedValue)
                    ChScheme = true;
                if (srv.YearCost != double.Parse(tbYearArendCost.Text))
                    ChCost = true;
                if (srv.Fine != double.Parse(tbFinePercent.Text))
                    ChFine = true;

                srv.Scheme = (ArendSchemeType)cboxScheme.SelectedValue;
                srv.YearCost = double.Parse(tbYearArendCost.Text);
                srv.PeriodCost = double.Parse(tbPeriodArendCost.Text);
                srv.Fine = double.Parse(tbFinePercent.Text);

                srv.Save();

                if (ChFine || ChScheme || ChCost)
                    Recalc();
            }

            // Runs in both modes after the period is saved.
            MoveForwardBalance();

        }

        /// <summary>
        /// Перемещение задолженностей на первый доступный год
        /// </summary>
        private void MoveForwardBalance()
        {
            long opID = Convert.ToInt64(OperationID);
            // Picks the period with the lowest YEAR for the operation; the result is null when
            // none exists.
            var id = Database.ExecuteSQLScalar("select first 1 id from mp_operation_pay_periods where oid = " + opID.ToString() + " order by \"YEAR\" ASC");

            if (id != null && id != DBNull.Value)
            {
                // Reassigns the operation's pays of pay_type 2 to that earliest period.
                Database.ExecuteSQLNonQuery("update mp_operation_pays p set p.period_id = {0} " +
                    "where p.id in (select id from vw_arend_pays_by_operation where operation_id = {1} and pay_type = 2)", id, opID);
            }
        }

        private void Recalc()
        {
            string msg = "Были изменены следующие данные:" + Environment.NewLine;

            if (ChScheme)
                msg += " - Схема оплаты;" + Environment.NewLine;
            if (ChCost)
                msg += " - Стоимость аренды за период;" + Environment.NewLine;
            if (ChFine)
                msg += " - Процент пени;" + Environment.NewLine;

            msg += "Рекомендуется выполнить перерасчет начислений.";

            // The dialog recalculates checks when the scheme changed, sums when the cost changed,
            // and the fine when the fine changed or HasFine reports true.
            fmRecalcParameters rs = new fmRecalcParameters();
            rs.OperationID = srv.OperationID;
            rs.PeriodID = srv.ID;
            rs.Year = srv.Year;
            rs.Database = Database;
            if (ChScheme)
                rs.CalcChecks = true;
            if (ChCost)
                rs.CalcSums = true;

            if (ChFine || rs.HasFine())
                rs.CalcFine = true;

            rs.Message = msg;
            rs.Run(srv, dtpFirstCheck.Value, dtpLastCheck.Value);
        }

        public override string CheckData()
        {
            string msg = string.Empty;

            // The fine is given a comma separator before parsing, just as the year cost is in its
            // TextChanged handler.
            tbFinePercent.Text = tbFinePercent.Text.Replace(".", ",");

            double tmp = 0;
            if (!double.TryParse(tbYearArendCost.Text, out tmp))
            {
                msg += " - Не указана стоимость аренды за год или введеная строка не является числом;" + Environment.NewLine;
            }
            else
            {
                // A parsable but zero cost is still reported; the fine, by contrast, may be zero.
                if (tmp == 0)
                    msg += " - Стоимость аренды за год равна нулю;" + Environment.NewLine;
            }

            if (!double.TryParse(tbPeriodArendCost.Text, out tmp))
            {
                msg += " - Не указана стоимость аренды за период или введеная строка не является числом;" + Environment.NewLine;
            }
            else
            {
                if (tmp == 0)
                    msg += " - Стоимость аренды за период равна нулю;" + Environment.NewLine;
            }

            if (!double.TryParse(tbFinePercent.Text, out tmp))
            {
                msg += " - Процент пени не является числом;" + Environment.NewLine;
            }

            if (dtpFirstCheck.Value == null)
            {
                msg += " - Не указана дата первого платежа;" + Environment.NewLine;
            }

            if (dtpLastCheck.Value == null)
            {
                msg += " - Не указана дата последнего платежа;" + Environment.NewLine;
            }

            // The dates are compared only when both are set, so a missing date is reported just
            // once.
            if (dtpLastCheck.Value != null && dtpFirstCheck.Value != null)
            {
                if ((DateTime)dtpFirstCheck.Value > (DateTime)dtpLastCheck.Value)
                {
                    msg += "Дата первого платежа не может быть меньше даты последнего плтежа;" + Environment.NewLine;
                }
            }

            // An empty string means every check passed; otherwise each problem adds one line.
            return msg;
        }

        private void tbYearArendCost_TextChanged(object sender, EventArgs e)
        {
            //Приводим цену за год к виду цен
            tbYearArendCost.Text = tbYearArendCost.Text.Replace(".", ",");
            // When a dot was replaced, the assignment above raises TextChanged again; that pass
            // finds no dot, so it recalculates the period cost and stops.
            CalcPeriodCost(sender, e);
        }
    }
}
