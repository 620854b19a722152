/*
 * Produces a count of individual houses by wall material as a Word 2007 export. A notice and a
 * date dialog come first. The table is then filled from REP_PKNIGA_STAT_HOUSEWALLMATER for the
 * Okato parameter and the chosen date, and a single header row takes the administration's title,
 * address, phone and e-mail, the date and the AddressTitle parameter.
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
    /// Класс отчета Дома по материалу стен (частный сектор)
    /// </summary>
    [Report("ПХК.Статистика.Жилищный фонд.Дома по материалу стен (частный сектор)", "Дома по материалу стен (частный сектор)")]
    public class Дома_по_материалу_стен__частный_сектор_ : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Свойство Запуск отчета 
        /// </summary>
        public override void Run()
        {
            MessageBox.Show("Отчет формируется только по индивидуалным домам", "Уведомление", MessageBoxButtons.OK);
            // A false result from the date dialog returns before InitReportInstance, so nothing is
            // loaded.
            if (!DialogDate.Run(null))
            {
                return;
            }
            InitReportInstance();

            // Okato goes into the SQL text quoted with apostrophes doubled, and the date as its
            // culture-dependent short date string; a missing Okato parameter makes ToString throw.
            FbDataAdapter da = new FbDataAdapter(String.Format("select * from REP_PKNIGA_STAT_HOUSEWALLMATER('{0}', '{1}')", Parameters["Okato"].ToString().Replace("'", "''"), DialogDate.Value.ToShortDateString()), Database.Connection)
            {
                // The select command is attached to the shared transaction before Fill runs.
                SelectCommand = { Transaction = Database.Transaction },
            };

            da.Fill(DataSet.Tables["table"]);

            DataRow startRow = DataSet.Tables["Header"].Rows.Add();

            startRow["Region"] = AppData.Settings.Administration.Title;
            startRow["AddrFrom"] = AppData.Settings.Administration.Address;
            startRow["Phone"] = AppData.Settings.Administration.Phone;
            startRow["Mail"] = AppData.Settings.Administration.EMail;
            startRow["Date"] = DialogDate.Value.ToShortDateString();
            // The header's town field joins "на", the date, a line break and the address title.
            startRow["town"] = "на " + DialogDate.Value.ToShortDateString() + "\r\n" + Parameters["AddressTitle"].ToString();

            ShowReport(ReportExportFormat.Word2007, true);
        }
        /// <summary>
        /// Запрос к базе данных
        /// </summary>
        string sql2 =
@"select P4_WALL_STONE_4 AS S03, P4_WALL_STONE_1 AS S04, P4_WALL_PANEL_4 AS S05, P4_WALL_PANEL_4 AS S06,
    P4_WALL_BLOCK_4 AS S07, P4_WALL_BLOCK_1 AS S08, P4_WALL_WOODEN_4 AS S09, P4_WALL_WOODEN_4 AS S10,
    P4_WALL_MONOL_4 AS S15, P4_WALL_MONOL_1 AS S16, P4_WALL_MIXED_4 AS S13, P4_WALL_MIXED_1 AS S14,
    P4_WALL_OTHER_4 AS S11, P4_WALL_OTHER_1 AS S12
from MP_REP_INF_ON_HOUSING_P4_1('{0}', {1})";
    }
}
