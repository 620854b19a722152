/*
 * Produces house age and wear statistics for individual houses as a Word 2007 export. After a
 * notice and a date dialog, it fills the table from REP_PKniga_STAT_AGE_WEAR_HOUSE for the Okato
 * parameter and the chosen date. It then adds one header row built from the administration
 * settings, the date and the AddressTitle parameter.
 */
using System;
using System.Data;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;
using IXDARIA.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Жилищный_фонд
{
    /// <summary>
    /// Класс отчета 
    /// </summary>
    [Report("ПХК.Статистика.Жилищный фонд.Возраст домов и процент их износа", "Возраст домов и процент их износа")]
    public class Возраст_домов_и_процент_их_износа : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Свойство Запуск отчета 
        /// </summary>
        public override void Run()
        {
            MessageBox.Show("Отчет формируется только по индивидуалным домам", "Уведомление", MessageBoxButtons.OK);
            // Cancelling the date dialog ends the run before a report instance is created.
            if (!DialogDate.Run(null))
            {
                return;
            }
            InitReportInstance();
            // Okato is embedded in quotes with apostrophes doubled. The date is passed as its
            // short date string, so its form follows the current culture. A missing Okato
            // parameter makes ToString throw.
            FbDataAdapter da = new FbDataAdapter(String.Format("select * from REP_PKniga_STAT_AGE_WEAR_HOUSE('{0}', '{1}')", Parameters["Okato"].ToString().Replace("'", "''"), DialogDate.Value.ToShortDateString()), Database.Connection)
            {
                // The adapter's command joins the shared transaction, so the query runs inside the
                // same transaction as the other work on Database.Connection.
                SelectCommand = { Transaction = Database.Transaction},
            };

            da.Fill(DataSet.Tables["table"]);

            DataRow startRow = DataSet.Tables["Header"].Rows.Add();
            startRow["Region"] = AppData.Settings.Administration.Title;
            startRow["AddrFrom"] = AppData.Settings.Administration.Address;
            startRow["Phone"] = AppData.Settings.Administration.Phone;
            startRow["Mail"] = AppData.Settings.Administration.EMail;
            startRow["Date"] = DialogDate.Value.ToShortDateString();
            // The town line reads "на", the date, a line break, then the address title.
            startRow["town"] = "на " + DialogDate.Value.ToShortDateString() + "\r\n" + Parameters["AddressTitle"].ToString();

            ShowReport(ReportExportFormat.Word2007, true);
        }    
        /// <summary>
        /// Запрос к базе данных
        /// </summary>
        string sql2 =
@"select P4_YEAR_1920_4 AS S01, P4_YEAR_1945_4 AS S03, P4_YEAR_1970_4 AS S05, P4_YEAR_1995_4 AS S07, P4_YEAR_AFTER_4 AS S09,
    P4_YEAR_1920_1 AS S02, P4_YEAR_1945_1 AS S04, P4_YEAR_1970_1 AS S06, P4_YEAR_1995_1 AS S08, P4_YEAR_AFTER_1 AS S10,
    P4_WEAR_30_4 AS S11, P4_WEAR_65_4 AS S13, P4_WEAR_70_4 AS S15, P4_WEAR_OVER_4 AS S17, (P4_WEAR_70_4 + P4_WEAR_OVER_4) AS S19,
    P4_WEAR_30_1 AS S12, P4_WEAR_65_1 AS S14, P4_WEAR_70_1 AS S16, P4_WEAR_OVER_1 AS S18, (P4_WEAR_70_1 + P4_WEAR_OVER_1) AS S20
from MP_REP_INF_ON_HOUSING_P4_2('{0}', {1})";
    }
}
