/*
 * Extends the single-payment advice dialog with the extra parameters of a run over many contracts:
 * payment type, payment period, an optional fine recalculation date, printing for debtors and
 * entry into the registry. The constructor adds its rows below the inherited recipient, bank and
 * KBK combos by moving the shared _top offset further down. Run fills the payment-type combo and
 * then calls the base ShowParameters, which binds the other combos, adds the buttons and shows the
 * dialog. The properties are read after Run returns true, and GetPayAdviceObject builds the base
 * advice and adds the period end date to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    /// <summary>
    /// Извещения по всем договорам за период: вид платежа, перерасчет пени, должники, занесение в реестр
    /// </summary>
    public class fmPayAdviceMulty : fmPayAdviceSingle
    {
        private readonly ComboBox cbAdviceType;
        private readonly ixdariaDateTimePicker dtpDateFrom;
        private readonly ixdariaDateTimePicker dtpDateTo;
        private readonly ixdariaDateTimePicker dtpFineDate;
        private readonly CheckBox cbFineCalc;
        private readonly CheckBox cbInsertInRegistry;
        public CheckBox cbPrintForDebtors;

        public fmPayAdviceMulty()
        {
            cbAdviceType = AddCombo("Вид платежа:");
            dtpDateFrom = AddDate("Платежи с:", DateTime.Today.AddMonths(-1));
            dtpDateTo = AddDate("по:", DateTime.Today);
            cbFineCalc = AddCheck("Перерасчитать пени на дату:");
            // Steps back one row so the fine date picker sits on the same line as the fine
            // checkbox: the checkbox starts at x 12 with width 340 and ends at 352, before the
            // picker at x 370.
            _top -= 28;
            dtpFineDate = AddDate("", DateTime.Today);
            cbPrintForDebtors = AddCheck("Печатать извещения должникам");
            cbInsertInRegistry = AddCheck("Занести извещения в реестр");
        }

        public int AdviceType
        {
            // Reads the ID column of the selected row of the payment-type table bound in Run; if
            // that table is empty nothing is selected, and this getter throws.
            get { return Convert.ToInt32((cbAdviceType.SelectedItem as DataRowView).Row["ID"]); }
        }

        public DateTime DateFrom
        {
            get { return (DateTime)dtpDateFrom.Value; }
        }

        public DateTime DateTo
        {
            get { return (DateTime)dtpDateTo.Value; }
        }

        public bool FineCalc
        {
            get { return cbFineCalc.Checked; }
        }

        public DateTime FineDate
        {
            get { return (DateTime)dtpFineDate.Value; }
        }

        public bool InsertAdvicesInRegistry
        {
            get { return cbInsertInRegistry.Checked; }
        }

        /// <summary>
        /// Puts a label on the left and a picker at x 370, width 130, on the current row, then
        /// moves _top down 28 like AddCombo, so rows stack in call order.
        /// </summary>
        private ixdariaDateTimePicker AddDate(string title, DateTime value)
        {
            Controls.Add(new Label { Text = title, Location = new Point(12, _top + 3), AutoSize = true });
            var picker = new ixdariaDateTimePicker { Location = new Point(370, _top), Width = 130 };
            picker.Value = value;
            Controls.Add(picker);
            _top += 28;
            return picker;
        }

        private CheckBox AddCheck(string title)
        {
            var check = new CheckBox { Text = title, Location = new Point(12, _top), Width = 340 };
            Controls.Add(check);
            _top += 28;
            return check;
        }

        public override bool Run()
        {
            var types = new DataTable();
            // The payment types are loaded here and not in the constructor, because Database is a
            // field the caller sets only after the form has been constructed.
            types.Load(Database.ExecuteSQL("select id, title from book_arend_pay_types order by id"));
            cbAdviceType.DataSource = types;
            cbAdviceType.DisplayMember = "TITLE";
            // ShowParameters returns true only when the dialog closes with OK; unlike the base
            // Run, no PayObject is built here, so the caller asks GetPayAdviceObject for each
            // payment.
            return ShowParameters();
        }

        public override PayAdviceObject GetPayAdviceObject(object payId, object operationId)
        {
            // The base call fills the payee fields from the recipient, bank and KBK rows chosen in
            // the dialog; only the period end is added here.
            var advice = base.GetPayAdviceObject(payId, operationId);
            advice.DateTo = DateTo;
            return advice;
        }
    }
}
