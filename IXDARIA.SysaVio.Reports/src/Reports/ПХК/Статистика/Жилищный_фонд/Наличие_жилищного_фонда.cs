/*
 * Produces housing stock availability, covering individual houses and flats, as a Word 2007
 * export. After the notice and date dialog, the query is built, the table is filled from
 * REP_PKNIGA_STAT_HAVELIVEFOND, and one header row is taken from the administration settings, the
 * date and the AddressTitle parameter.
 */
using System;
using System.Data;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;
using System.Windows.Forms;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Жилищный_фонд
{
    /// <summary>
    /// Класс отчета Наличие жилищного фонда
    /// </summary>
    [Report("ПХК.Статистика.Жилищный фонд.Наличие жилищного фонда", "Наличие жилищного фонда")]
    public class Наличие_жилищного_фонда : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Запустить отчет
        /// </summary>
        public override void Run()
        {
            MessageBox.Show("Отчет формируется по индивидуальным домам и квартирам \r\n(отчет по всему жилфонду, с учетом многоквартирных домов, можно сформировать в модуле Имущества)", "Уведомление", MessageBoxButtons.OK);
            // A cancelled date dialog returns before any report instance exists.
            if (!DialogDate.Run(null))
            {
                return;
            }

            // Okato is embedded quoted with apostrophes doubled, and the date as its
            // culture-dependent short date string. A missing Okato parameter throws here.
            string query = String.Format("select * from REP_PKNIGA_STAT_HAVELIVEFOND('{0}', '{1}')", Parameters["Okato"].ToString().Replace("'", "''"), DialogDate.Value.ToShortDateString());

            InitReportInstance();
            // The command runs inside Database.Transaction.
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(query, Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction },
            };
            da.Fill(DataSet.Tables["table"]);
            DataRow startRow = DataSet.Tables["Header"].Rows.Add();
            startRow["Region"] = AppData.Settings.Administration.Title;
            startRow["AddrFrom"] = AppData.Settings.Administration.Address;
            startRow["Phone"] = AppData.Settings.Administration.Phone;
            startRow["Mail"] = AppData.Settings.Administration.EMail;
            startRow["Date"] = DialogDate.Value.ToShortDateString();
            // The town field is "на", the date, a line break, then the address title.
            startRow["town"] = "на " + DialogDate.Value.ToShortDateString() + "\r\n" + Parameters["AddressTitle"].ToString();

            ShowReport(ReportExportFormat.Word2007, true);
        }
    }
}
