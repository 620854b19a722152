/*
 * Builds the lease payment summary for a district or settlement. It checks the address item or the
 * OKATO code, asks for a year through an input form validated by f_CheckData, and then runs the
 * lease payment procedure with the OKATO code and the year as typed. A header taken from the
 * administration settings is added before exporting to Excel.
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
    [ReportAttribute("Земли.Ведомости.Своды по видам использования ЗУ (Аренда ФЛ).Оплата аренды", "Оплата аренды")]
    public class Оплата_аренды : Report
    {
        public override void Run()
        {
            AddressItem addrtItem = (AddressItem)Parameters["AddressItem"];
            string okato = Parameters["Okato"].ToString();
            bool isSettle = false;

            // The check passes when the address item is flagged as a settlement. Failing that, it
            // passes when the OKATO code ends in "000". For example, a null item with
            // "12345678000" passes. The Substring call runs only when the first check fails.
            if ((addrtItem != null) && (addrtItem.IsSettle == 1))
            {
                isSettle = true;
            }
            if (!isSettle)
            {                
                    if (okato.Substring(8, 3) == "000")
                    {
                        isSettle = true;
                    }
            }
            if (!isSettle)
            {
                System.Windows.Forms.MessageBox.Show("Ведомость формируется только на район или поселение!", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Ввод года
            Core.Forms.fmInputValue fmYear = new Core.Forms.fmInputValue("Введите год");
            // The form starts with the current year already filled in.
            fmYear.Value = System.DateTime.Now.Year.ToString();
            // f_CheckData returns either an error text or an empty string for each entered value.
            fmYear.CheckData += new IXDARIA.Core.MessageHandler(f_CheckData);
            if (fmYear.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            InitReportInstance();
            // Запуск отчета
            string year = fmYear.Value;

           
            FbDataAdapter da = new FbDataAdapter("SELECT * FROM GET_LIST_BY_LEASE_PAY_ON_LAND  (@okato, @year) ", this.Database.Connection);
            da.SelectCommand.Transaction = this.Database.Transaction;
            da.SelectCommand.Parameters.AddWithValue("@okato", okato);
            // The year is passed as the string the user entered, without conversion.
            da.SelectCommand.Parameters.AddWithValue("@year", year);
            da.Fill(this.DataSet.Tables["table"]);

            System.Data.DataRow header = this.DataSet.Tables["Header"].Rows.Add();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            header["Year"] = Core.Forms.DialogDate.Value.Year.ToString();


            ShowReport(ReportExportFormat.MSExcel);
        }
        /// <summary>
        /// TryParse leaves 0 on failure, so non-numeric input and "0" both get the first message.
        /// Accepted values run from 1900 to the current year plus one. For example, "1899" gets the
        /// range message, and next year's number passes.
        /// </summary>
        private string f_CheckData(string message)
        {
            int year = 0;
            int.TryParse(message, out year);

            if (year == 0)
            {
                return "Неверно указан год!";
            }
            if ((year < 1900) || (year > (System.DateTime.Now.Year + 1)))
            {
                return "Значение года должно быть в пределах от 1900 до " + (System.DateTime.Now.Year + 1).ToString();
            }
            return string.Empty;
        }
    }
}
