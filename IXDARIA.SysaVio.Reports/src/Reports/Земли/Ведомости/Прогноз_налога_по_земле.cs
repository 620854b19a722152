/*
 * Builds the land tax forecast report. It loads the tax rows and the zone reference rows into the
 * report's data set, fills one header row with the report title and the name of the chosen area,
 * and exports the result to Excel. The area name comes from a single scalar query, and which query
 * is used depends on the OKATO code and the AddressItemID parameter.
 */
using System.Windows.Forms;
using IXDARIA.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Kernel;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.Земли.Ведомости
{
    /// <summary> Прогноз по земле </summary>
    [ReportAttribute("Земли.Ведомости.Прогноз налога по земле", "Прогноз налога по земле")]
    public class Прогноз_налога_по_земле : Report
    {
        public override void Run()
        {
            string OKATO = Parameters["okato"].ToString();
            InitReportInstance();

            FbCommand cmd = new FbCommand("select * from GET_REP_LAND_TAXES", this.Database.Connection, this.Database.Transaction);
            FbDataReader reader = cmd.ExecuteReader();
            // The tax procedure's rows go into the table named ZONES, not a table named after the
            // procedure.
            this.DataSet.Tables["ZONES"].Load(reader);

            // The command object created here is reused below for the header query. Only its text
            // is changed there, and it starts with an empty parameter collection.
            cmd = new FbCommand("select * from BOOK_LANDS_ZONES", this.Database.Connection, this.Database.Transaction);
            reader = cmd.ExecuteReader();
            this.DataSet.Tables["BOOK_LANDS_ZONES"].Load(reader);
            reader.Close();

            System.Data.DataRow header = this.DataSet.Tables["HEADER"].NewRow();
            header["NAME"] = ReportTitle;

            // An OKATO that normalizes to 8 characters, or an empty AddressItemID, selects the
            // district name. Otherwise the name is built from the address item. For example, an
            // 8-character code takes the district branch even when AddressItemID is set.
            if ((AddressItem.NormalizeOkato(OKATO).Length == 8) || ((this.Parameters["AddressItemID"]).ToString() == string.Empty))
            {
                //Разбивка по округу
                cmd.CommandText = "select okrug_name from okrug where okrug_okato = @okato";
                cmd.Parameters.AddWithValue("@okato", OKATO);
            }
            else
            {
                //Разбивка по МО
                cmd.CommandText = @"SELECT
                             case ait.address_item_type_location
                             when 0 then ait.address_item_type_s_name||' '||ai.address_item_name
                             when 1 then ai.address_item_name||' '||ait.address_item_type_s_name
                            end
                           from
                            address_item ai
                            left join address_item_type ait on (ai.address_item_type_id = ait.address_item_type_id)
                           where ai.address_item_id = @addressItemId";
                cmd.Parameters.AddWithValue("@addressItemId", (this.Parameters["AddressItemID"]).ToString());
            }
            // ExecuteScalar takes the first column of the first row returned by whichever query
            // was chosen.
            header["MO"] = cmd.ExecuteScalar();
            this.DataSet.Tables["HEADER"].Rows.Add(header);


            ShowReport(ReportExportFormat.MSExcel);
        }
    }
}
