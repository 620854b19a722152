/*
 * Builds the quantitative summary of land plots by use type for leases to individuals. It runs
 * only when the OKATO code marks a district or settlement and the user confirms a date. The list
 * procedure is called with the OKATO code and that date. A header taken from the administration
 * settings is added before exporting to Excel.
 */
using System;
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Kernel;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.Земли.Ведомости.Своды_по_видам_использования_ЗУ__Аренда_ФЛ_
{
    /// <summary> Количественные характеристики участков </summary>
    [ReportAttribute("Земли.Ведомости.Своды по видам использования ЗУ (Аренда ФЛ).Количественные характеристики", "Количественные характеристики")]
    public class Количественные_характеристики : Report
    {
        /// <summary> Метод выполняющий печать </summary>
        public override void Run()
        {
            string okato = Parameters["Okato"].ToString();
            // Characters 8 to 10 must be "000". For example, "12345678000" passes and
            // "12345678001" stops with the warning. A code shorter than 11 characters throws in
            // Substring.
            if (okato.Substring(8, 3) != "000")
            {
                System.Windows.Forms.MessageBox.Show("Ведомость формируется только на район или поселение!", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Диалог выбора даты
            if (!DialogDate.Run())
                return;

            InitReportInstance();
            // Запуск отчета
            DateTime date = Core.Forms.DialogDate.Value.Date;

            // The adapter is given only the connection, so the transaction is assigned to its
            // SelectCommand separately.
            FbDataAdapter da = new FbDataAdapter("SELECT * FROM GET_LIST_BY_TYPE_USING_LANDS (@okato, @date) ", this.Database.Connection);
            da.SelectCommand.Transaction = this.Database.Transaction;
            da.SelectCommand.Parameters.AddWithValue("@okato", okato);
            da.SelectCommand.Parameters.AddWithValue("@date", date);
            // Fill adds the rows to the existing "table" table in the report's data set.
            da.Fill(this.DataSet.Tables["table"]);

            System.Data.DataRow header = this.DataSet.Tables["Header"].Rows.Add();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            // The header year comes from the same dialog date that was passed to the procedure.
            header["Year"] = Core.Forms.DialogDate.Value.Year.ToString();

            ShowReport(ReportExportFormat.MSExcel);
        }
    }
}
