/*
 * Builds the realty tax statement for individuals or companies as of a chosen date, and shows it
 * in Excel. A selector dialog supplies the date and the choice. The choice sets both a WHERE
 * clause and a caption, and PHKAdmin logins also get a farm filter. Rows come from
 * GET_LIST_BY_TAX_ON_REALTY, filtered and ordered by sorting. Unlike the settlement-only reports,
 * any code is accepted: when it ends in "000", the header town comes from the AddressTitle
 * parameter instead of the address lookup.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости
{
    [Report("ПХК.Ведомости.Ведомость по налогам на недвижимость", "Ведомость по налогам на недвижимость")]
    public class Ведомость_по_налогам_на_недвижимость : Report
    {
        public override void Run()
        {
            // The caption for the individual or company choice is placed in the IsJur header
            // field.
            string isJur = "";
            fmDialogPhisJurSelector fm = new fmDialogPhisJurSelector();
            if (fm.ShowDialog() != DialogResult.OK)
                return;
            // An empty date is replaced with now before the casts below.
            if (fm.dtpDate.Value == null)
                fm.dtpDate.Value = DateTime.Now;
            string notArPpz = "";
            if (AppData.Service.AuthType == AuthTypes.PHKAdmin)
            {
                MessageBox.Show("Формирование отчета выполняет из модуля Похозяйственная книга. В отчет войдут только те данные о недвижимом имуществе, у которых имеется привзяка к хозяйствам.", "Формирование отчета", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // This filter is appended right after to the individual or company clause.
                notArPpz = " and farmid is not null";
            }
            // For example, choosing companies under PHKAdmin gives " where isjur = 1 and farmid is
            // not null". The WHERE clause must come first so that "and" has something to follow.
            if (fm.rbPhis.Checked)
            {
                isJur = "(Физические лица)";
                notArPpz = " where isphis = 1" + notArPpz;
            }
            else
            {
                isJur = "(Юридические лица)";
                notArPpz = " where isjur = 1" + notArPpz;
            }
            InitReportInstance();
            // This holds the full short date string, not a year. It is sent as @onDate and also
            // shown in the Year header field.
            string year = ((DateTime)fm.dtpDate.Value).ToShortDateString();
            var isStreet = Parameters["IsStreet"];
            int isStreetInt = isStreet is bool ? ((bool)isStreet ? 1 : 0) : Convert.ToInt32(isStreet);
            // The filter sits between the procedure call and "order by sorting", so that ORDER BY
            // comes after WHERE.
            var adapter = new FbDataAdapter("SELECT * FROM GET_LIST_BY_TAX_ON_REALTY (@okato, @addressItemId, @isStreet, @onDate) " + notArPpz + " order by sorting ", Database.Connection)
            {
                SelectCommand = { Transaction = Database.Transaction }
            };
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Parameters["Okato"].ToString());
            adapter.SelectCommand.Parameters.AddWithValue("@addressItemId", Convert.ToString(Parameters["ADDRESSITEMID"]));
            adapter.SelectCommand.Parameters.AddWithValue("@isStreet", isStreetInt);
            adapter.SelectCommand.Parameters.AddWithValue("@onDate", year);
            adapter.Fill(DataSet.Tables["table"]);

            var header = DataSet.Tables["Header"].Rows.Add();
            // This takes the first non-street address item for the code and formats its name by
            // type location (0 type first, 1 type last, otherwise the name alone). It may be
            // replaced below.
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
            if (fm.rbPhis.Checked)
                header["ColumnHeader"] = "ФИО правообладателей";
            else header["ColumnHeader"] = "Наименование организации";
            header["IsJur"] = isJur;
            header["Year"] = year;
            // This needs a code of at least eight characters. For an 11-character code ending in
            // "000", the looked-up town is overwritten with AddressTitle.
            if (Parameters["Okato"].ToString().Substring(8) == "000")
                    header["town"] = Parameters["AddressTitle"].ToString();
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
