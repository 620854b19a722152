/*
 * Builds a yearly rent payment notice report for one operation or for every matching operation of
 * a settlement. Run checks that NoticeType is set and asks fmPayNotice for the year, the debt date
 * and whether to recalculate fines. It then opens a transaction and fills the report data set with
 * one Notices row per operation and that operation's pay lines in Pays. GetOperations picks the
 * ids: the OperationID parameter alone for SINGLE, otherwise a query by year and OKATO. Operations
 * for which PayNoticeObject returns null are skipped, and the report is shown in Excel format
 * after the commit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Notices
{
    /// <summary>
    /// Уведомление об оплате аренды за год (PayNoticeObject): по договору OperationID (NoticeType SINGLE) или по всем
    /// договорам аренды населенного пункта OKATO, у которых есть период оплаты за год (MULTY)
    /// </summary>
    [Report("МИ.Аренда.Уведомление", "Уведомление")]
    public class PayNotice : Report
    {
        public PayNotice()
        {
            ReportDescription = "Уведомление об оплате аренды за год";
        }

        public override void Run()
        {
            // This only checks that NoticeType is present. Any value other than SINGLE, in any
            // letter case, leads to the multi-operation query in GetOperations.
            if (Parameters["NoticeType"] == null)
                throw new Exception("Не указан тип уведомления: параметр отчета NoticeType {Single|Multy}!");
            // The Year parameter only sets the dialog's starting year, and the current year is
            // used when it is absent. The year actually used is the one chosen in the dialog.
            int year = Parameters["Year"] == null ? DateTime.Today.Year : Convert.ToInt32(Parameters["Year"]);
            using (var dialog = new fmPayNotice(year))
            {
                // Cancelling the dialog returns before any transaction is opened.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                Database.BeginTransaction();
                InitReportInstance();
                try
                {
                    foreach (object opid in GetOperations(dialog.Year))
                    {
                        // OnDate and Year from the dialog are passed for every operation. CalcFine
                        // is set on the object before its notice row and pay lines are produced.
                        PayNoticeObject notice = PayNoticeObject.GetPayNoticeObject(Database, opid, dialog.OnDate, dialog.Year);
                        if (notice == null)
                            continue;
                        notice.CalcFine = dialog.CalcFine;
                        // NewRow gives a row with the Notices schema, and the row GetNoticeRow
                        // returns is the one added. GetPaysReport adds its lines directly to the
                        // Pays rows.
                        DataSet.Tables["Notices"].Rows.Add(notice.GetNoticeRow(DataSet.Tables["Notices"].NewRow()));
                        notice.GetPaysReport(DataSet.Tables["Pays"].Rows);
                    }
                    // пересчитанные пени сохраняются
                    Database.Commit();
                    ShowReport(ReportExportFormat.MS_Excel, true);
                }
                finally
                {
                    Database.Rollback();
                }
            }
        }

        private IEnumerable<object> GetOperations(int year)
        {
            // The comparison ignores case, so "single", "Single" and "SINGLE" all return the
            // OperationID parameter as the only operation, without checking it against the
            // database.
            if ("SINGLE".Equals(Parameters["NoticeType"].ToString(), StringComparison.OrdinalIgnoreCase))
                return new[] { Parameters["OperationID"] };
            var list = new List<object>();
            // Selects operations whose type has category_id 3, that have a pay period for the
            // chosen year, and whose object's OKATO starts with the code returned by
            // set_okato_like. The year is formatted in as a number. Single quotes in the OKATO
            // text are doubled so that a quote cannot end the '{1}' literal.
            using (var reader = Database.ExecuteSQL(@"select o.id from mp_operation o
                  join mp_book_operation bo on (bo.id = o.oper_type)
                where bo.category_id = 3
                  and exists (select 1 from mp_operation_pay_periods pp where pp.oid = o.id and pp.""YEAR"" = {0})
                  and (select okato from mp_get_object_okato(o.gid)) starting with (select okato from set_okato_like('{1}'))
                order by o.id", year, Convert.ToString(Parameters["OKATO"]).Replace("'", "''")))
                while (reader.Read())
                    list.Add(reader.GetValue(0));
            return list;
        }
    }

    /// <summary>
    /// Параметры уведомления: год расчета, дата, на которую считается задолженность, перерасчет пени
    /// </summary>
    public class fmPayNotice : Form
    {
        private readonly NumericUpDown nudYear;
        private readonly ixdariaDateTimePicker dtpOnDate;
        private readonly CheckBox cbCalcFine;

        public fmPayNotice(int year)
        {
            Controls.Add(new Label { Text = "Год:", Location = new Point(12, 15), AutoSize = true });
            // Minimum and Maximum are set before Value in this initializer. With the default
            // maximum of 100, any real year would make the Value setter throw
            // ArgumentOutOfRangeException, as would a year outside 1900..3000 now.
            nudYear = new NumericUpDown { Location = new Point(170, 12), Width = 80, Minimum = 1900, Maximum = 3000, Value = year };
            Controls.Add(new Label { Text = "Задолженность на дату:", Location = new Point(12, 45), AutoSize = true });
            dtpOnDate = new ixdariaDateTimePicker { Location = new Point(170, 42), Width = 130 };
            // Defaults to today, so if the user changes nothing, the debt is counted on the day
            // the report is built.
            dtpOnDate.Value = DateTime.Today;
            cbCalcFine = new CheckBox { Text = "Пересчитать пени на эту дату", Location = new Point(12, 72), Width = 300 };
            var btOk = new ixdariaButton { Text = "Сформировать", DialogResult = DialogResult.OK, Location = new Point(112, 108), Size = new Size(100, 28) };
            var btCancel = new ixdariaButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(218, 108), Size = new Size(100, 28) };
            Controls.AddRange(new Control[] { nudYear, dtpOnDate, cbCalcFine, btOk, btCancel });
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(330, 148);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Уведомление";
        }

        /// <summary>
        /// Read after ShowDialog returns. The controls still hold their values because the form is
        /// disposed only at the end of the caller's using block.
        /// </summary>
        public int Year
        {
            get { return (int)nudYear.Value; }
        }

        public DateTime OnDate
        {
            get { return (DateTime)dtpOnDate.Value; }
        }

        public bool CalcFine
        {
            get { return cbCalcFine.Checked; }
        }
    }
}
