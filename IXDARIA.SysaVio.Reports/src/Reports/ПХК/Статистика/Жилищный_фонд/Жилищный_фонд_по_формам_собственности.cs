/*
 * Produces housing stock by form of ownership, covering individual houses and flats, as a Word
 * 2007 export. The query text is built after the date dialog and before the report instance is
 * initialised. The table is filled from it, then a single header row is added from the
 * administration settings, the date and the AddressTitle parameter.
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
    /// Класс отчета Жилищный фонд по формам собственности
    /// </summary>
    [Report("ПХК.Статистика.Жилищный фонд.Жилищный фонд по формам собственности", "Жилищный фонд по формам собственности")]
    public class Жилищный_фонд_по_формам_собственности : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Свойство Запуск отчета 
        /// </summary>
        public override void Run()
        {
            MessageBox.Show("Отчет формируется по индивидуальным домам и квартирам \r\n(отчет по всему жилфонду, с учетом многоквартирных домов, можно сформировать в модуле Имущества)", "Уведомление", MessageBoxButtons.OK);
            if (!DialogDate.Run(null))
            {
                return;
            }

            // Okato is quoted with apostrophes doubled, and the date is sent as its short date
            // string in the current culture. A missing Okato parameter makes ToString throw.
            string query = String.Format("select * from REP_PKNIGA_STAT_PROPLIVEFOND('{0}', '{1}')", Parameters["Okato"].ToString().Replace("'", "''"), DialogDate.Value.ToShortDateString());

            InitReportInstance();
            // The select command joins Database.Transaction so the fill runs in the shared
            // transaction.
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
            // The town field reads "на", the date, a line break, then the address title.
            startRow["town"] = "на " + DialogDate.Value.ToShortDateString() + "\r\n" + Parameters["AddressTitle"].ToString();

            ShowReport(ReportExportFormat.Word2007, true);
        }
    }
}
