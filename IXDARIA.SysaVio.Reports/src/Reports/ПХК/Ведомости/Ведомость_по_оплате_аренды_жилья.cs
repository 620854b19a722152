/*
 * Builds the housing rent payment statement for the selected address as of a chosen date, and
 * shows it in Excel. After the date dialog, it converts IsStreet to 0 or 1 and fills "table" from
 * GET_LIST_BY_LEASE_ON_REALTY. It then adds one Header row with the town name, the administration
 * details, the year and the date. Codes ending in "000" are accepted, and their header town comes
 * from AddressTitle.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Ведомость по оплате аренды жилья", "Ведомость по оплате аренды жилья")]
    class Ведомость_по_оплате_аренды_жилья : Report
    {
        public override void Run()
        {
            // Cancelling the date dialog ends the run before anything is set up.
            if (!DialogDate.Run()) return;
            InitReportInstance();
            var isStreet = Parameters["IsStreet"];
            // true becomes 1, false becomes 0, and other values are converted with
            // Convert.ToInt32.
            int isStreetInt = isStreet is bool ? ((bool)isStreet ? 1 : 0) : Convert.ToInt32(isStreet);
            var adapter = new FbDataAdapter("SELECT * FROM GET_LIST_BY_LEASE_ON_REALTY (@okato, @addressItemId, @isStreet, @onDate) ", Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Parameters["Okato"].ToString());
            adapter.SelectCommand.Parameters.AddWithValue("@addressItemId", Convert.ToString(Parameters["ADDRESSITEMID"]));
            adapter.SelectCommand.Parameters.AddWithValue("@isStreet", isStreetInt);
            // The date is passed as a culture-dependent short date string.
            adapter.SelectCommand.Parameters.AddWithValue("@onDate", DialogDate.Value.ToShortDateString());
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();
            // The first non-street address item for the code gives the town name. The short type
            // name goes before it for location 0, after it for location 1, and is dropped
            // otherwise.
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
            // This needs at least eight characters. An 11-character code ending in "000" replaces
            // the looked-up town with AddressTitle.
            if (Parameters["Okato"].ToString().Substring(8) == "000")
                header["town"] = Parameters["AddressTitle"].ToString();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            // Year and OnDate both come from the single dialog date.
            header["Year"] = DialogDate.Value.Year.ToString();
            header["OnDate"] = DialogDate.Value.ToShortDateString();
            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
