/*
 * Builds a list of households with living area, land area and resident count for one settlement,
 * and shows it in Excel. The run stops early when the code is not a settlement. Otherwise it trims
 * the code with the trim_okato database function and fills the "table" table from
 * GET_ALL_HOUSEHOLD, ordered by sorting, street, house and flat. It then adds one Header row from
 * the administration settings and the run date, and one Name_pos row with the settlement's display
 * name. InitReportInstance runs before any DataSet table is used, and ShowReport comes last.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Texts;
using IXDARIA.Data;
using IXDARIA.SysaVio.MP.Reports.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Список домов (для газификации)", "Список домов (для газификации)")]
    public class cmdСписок_S_жилья_S_з_у_кол_во_жителей : Report
    {
        public override void Run()
        {
            // Substring(8) returns everything from the ninth character on, so the code must have
            // at least eight characters or this throws. For an 11-character code such as
            // "12345678000", the tail is "000" and the report stops with a message asking for a
            // settlement in the tree. Longer codes never match here.
            if (Parameters["Okato"].ToString().Substring(8) == "000")
            {
                MessageBox.Show("Отчет выдается только на населенный пункт! Выберите населенный пункт в дереве поселений!");
                return;
            }

            // This notice appears on every run that passes the check, before any data is read.
            MessageBox.Show("Для учета многоквартирных домов объявите их в модуле 'Имущество'");
            var fms = new fmSelectYearTreeView(Database, false);
            // The raw code is passed through trim_okato and the first value returned is used. If
            // no row comes back, okato is null and an empty string is sent to the query below.
            var okato = Database.Query<string>($"SELECT okato FROM trim_okato('{Parameters["Okato"]}')", Database.Transaction).FirstOrDefault();
            // The time is taken once, so the header date matches the moment the run started.
            var dtNow = DateTime.Now;
            InitReportInstance();
            var isStreet = Parameters["IsStreet"];
            // IsStreet may arrive as a bool or as a convertible value, and both become 0 or 1 for
            // the procedure. For example, true gives 1 and "0" gives 0.
            int isStreetInt = isStreet is bool ? ((bool)isStreet ? 1 : 0) : Convert.ToInt32(isStreet);
            var adapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(
                "select gah.title, gah.house_number, gah.square, gah.land_square, gah.count_persons, gah.street from GET_ALL_HOUSEHOLD(@okato, @addressItemId, @isStreet) gah order by gah.sorting ,gah.street, gah.house_id, gah.flat_id", Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", okato ?? string.Empty);
            adapter.SelectCommand.Parameters.AddWithValue("@addressItemId", Convert.ToString(Parameters["ADDRESSITEMID"]));
            adapter.SelectCommand.Parameters.AddWithValue("@isStreet", isStreetInt);
            // Fill adds the rows to the existing "table" table in the DataSet, inside the current
            // transaction.
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            header["Date"] = DateToStringService.DateToShortString(dtNow);

            // The query takes the first non-street address item with this code. A type location of
            // 0 puts the short type name before the item name, 1 puts it after, and any other
            // value shows the name alone. For example, type "d." and name "X" with location 0 give
            // "d. X".
            DataSet.Tables["Name_pos"].Rows.Add()["Name_pos"] = Database.Query<string>($@"select first 1
                                                         case t.address_item_type_location
                                                             when 0 then t.address_item_type_s_name || ' ' || ai.address_item_name
                                                             when 1 then ai.address_item_name || ' ' || t.address_item_type_s_name
                                                             else ai.address_item_name
                                                         end
                                                        from address_item ai
                                                             left join address_item_type t on (ai.address_item_type_id = t.address_item_type_id)
                                                             where ai.address_item_okato = '{Parameters["Okato"]}'
                                                                   and ai.address_item_street_flag = 0",
                                                        Database.Transaction).FirstOrDefault();
            // The report is rendered as Excel.
            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
