/*
 * Builds the housing and utilities statement for one settlement as of a date the user picks, and
 * shows it in Excel. The run refuses codes ending in "000", asks for the date and converts
 * IsStreet to 0 or 1. It then fills "table" from GET_REP_JKH_INFORMATION with the code, address
 * item, street flag and date. One Header row gets the settlement name, the administration details
 * and the same date string.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Ведомость по ЖКХ", "Ведомость по ЖКХ")]
    public class Ведомость_по_ЖКХ : Report
    {
        public override void Run()
        {
           // This needs a code of at least eight characters. An 11-character code ending in "000"
           // ends the run with a message before the date dialog opens.
           if (Parameters["okato"].ToString().Substring(8) == "000")
            {
                MessageBox.Show("Отчет может быть сформирован только на населенный пункт!");
                return;
            }
            // Cancelling the date dialog ends the run before the report instance is set up.
            if (!DialogDate.Run()) return;
            var isStreet = Parameters["IsStreet"];
            // A bool IsStreet maps to 1 or 0, and any other value goes through Convert.ToInt32.
            int isStreetInt = isStreet is bool ? ((bool)isStreet ? 1 : 0) : Convert.ToInt32(isStreet);
            InitReportInstance();
            var adapter = new FbDataAdapter("SELECT * FROM GET_REP_JKH_INFORMATION(@okato, @addressItemId, @isStreet, @repDate) ", Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Parameters["Okato"].ToString());
            adapter.SelectCommand.Parameters.AddWithValue("@addressItemId", Convert.ToString(Parameters["ADDRESSITEMID"]));
            adapter.SelectCommand.Parameters.AddWithValue("@isStreet", isStreetInt);
            // The date is sent as a short date string, so its format follows the current culture.
            adapter.SelectCommand.Parameters.AddWithValue("@repDate", DialogDate.Value.ToShortDateString());
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();

            // This picks the first non-street address item for the code. The short type name goes
            // before the name when location is 0, after it when location is 1, and is dropped
            // otherwise. The result is null when nothing matches.
            header["town"] = Database.Query<string>(
                    $@"select first 1
                                                         case t.address_item_type_location
                                                             when 0 then t.address_item_type_s_name || ' ' || ai.address_item_name
                                                             when 1 then ai.address_item_name || ' ' || t.address_item_type_s_name
                                                             else ai.address_item_name
                                                         end
                                                        from address_item ai
                                                             left join address_item_type t on (ai.address_item_type_id = t.address_item_type_id)
                                                             where ai.address_item_okato = '{Parameters["Okato"]}'
                                                                   and ai.address_item_street_flag = 0",
                    Database.Transaction)
                .FirstOrDefault();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            // The same short date string that was sent to the procedure is shown in the header.
            header["rep_date"] = DialogDate.Value.ToShortDateString();

            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
