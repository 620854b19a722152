/*
 * Property registry report and its variant with additional details. Run requires the owner's
 * details, asks the municipal question and a report date, then loads the MASTER groups, reorders
 * them with SortById, loads DETAIL rows from the procedure named by ItemsProcedure with the answer
 * and date, loads HEADER and puts the date into it. RegistryAdditionalReport changes only
 * ItemsProcedure, so it shares the whole Run sequence.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    [Report("IXDARIA.MP.Reports.Registry", "Реестр имущества")]
    public class RegistryReport : AbstractReport
    {
        public RegistryReport()
        {
            ReportDescription = "Реестр имущества муниципальной собственности";
        }

        protected override void Prepare()
        {
        }

        /// <summary>
        /// Процедура строк реестра (DETAIL)
        /// </summary>
        protected virtual string ItemsProcedure
        {
            get { return "MP_REP_REGISTRY_ITEMS"; }
        }

        public override void Run()
        {
            // The owner check comes before BeginTransaction, so a missing owner ends Run with no
            // transaction opened.
            if (string.IsNullOrEmpty(AppData.Settings.MP.Owner))
            {
                MessageBox.Show("Невозможно сформировать отчет, так как не указаны реквизиты правообладателя муниципального имущества.\r\nУкажите реквизиты правообладателя муниципального имущества в меню Сервис - Настройки - Муниципальное имущество.");
                return;
            }
            Database.BeginTransaction();
            var result = MunicipalReportQuestion.Show(ReportTitle);
            if (result == DialogResult.Cancel)
                return;

            DateDocument doc = AbstractReport.getOnDate();
            
            // An unset date ends Run here, before the report instance is initialised.
            if (!doc.DateHasBeenSet)
                return;
            
            InitReportInstance();

            Load("MASTER", "MP_REP_REGISTRY_GROUPS");
            // MASTER rows are put in the id order 3, 7, 5, 2, 1; groups with any other id follow
            // in their loaded order.
            SortById(DataSet.Tables["MASTER"],
                     3,
                     7,
                     5,
                     2,
                     1);

            // Yes is sent as "1" and any other answer that is not Cancel as "0"; the date goes as
            // the current culture's short date text.
            Load("DETAIL", ItemsProcedure,
                (result == DialogResult.Yes) ? "1" : "0",
                doc.DateTime.ToShortDateString().WrapIn("'"));
            Load("HEADER", "MP_REP_HEADER");
            setDateInHeader(doc.DateTime);
            Database.Commit();
            ShowReport(ReportExportFormat.Excel97);
        }

        /// <summary>
        /// Reorders table in place: rows with the listed ids come first in the listed order, then
        /// the remaining rows. Listed ids with no matching row are skipped. Example: loaded ids 1,
        /// 2, 4, 5 with order 3, 7, 5, 2, 1 end up as 5, 2, 1, 4.
        /// </summary>
        private void SortById(DataTable table, params int[] orderId)
        {
            // A full copy is taken first because table is cleared and then refilled from that
            // copy.
            DataTable cloneTable = table.Copy();
            DataRow row;

            table.Clear();

            foreach (var id in orderId)
            {
                // Listed ids are matched by parsing the id column's text with ToIntSafely, and
                // only the first matching row is taken.
                row = cloneTable.Rows.OfType<DataRow>().FirstOrDefault(x => x["id"].ToString().ToIntSafely() == id);
                if (row != null)
                    table.LoadDataRow(row.ItemArray, LoadOption.OverwriteChanges);
            }
            // Where is evaluated lazily while rows are loaded, so a row is skipped if a row with
            // an equal id is already in table, including one added earlier in this same loop.
            foreach (var row2 in cloneTable.Rows.OfType<DataRow>().Where(x =>
            {
                return table.Rows.OfType<DataRow>().Count(z => z["id"].Equals(x["id"])).Equals(0);
            }))
            {
                table.LoadDataRow(row2.ItemArray, LoadOption.Upsert);
            }
        }
    }

    /// <summary>
    /// Реестр имущества с дополнительными сведениями: инвентарный номер, код ОКОФ, год, износ, основание включения
    /// </summary>
    [Report("IXDARIA.MP.Reports.RegistryAdditional", "Реестр имущества (дополнительные сведения)")]
    public class RegistryAdditionalReport : RegistryReport
    {
        public RegistryAdditionalReport()
        {
            ReportDescription = "Реестр имущества муниципальной собственности с дополнительными сведениями";
        }

        protected override string ItemsProcedure
        {
            get { return "MP_REP_REGISTRY_ADDITIONAL"; }
        }
    }
}
