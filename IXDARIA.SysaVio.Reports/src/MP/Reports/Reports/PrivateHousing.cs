/*
 * Builds the private housing list. After resolving the OKATO parameter, it fills the Table table
 * from mp_rep_private_housing and puts the settlement name into a ReportInfo row before exporting
 * to Excel. No transaction is opened here.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    [ReportAttribute("IXDARIA.MP.PrivateHousing", "Ведомость по частному жилищному фонду")]
    public class PrivateHousing : Report
    {
        public PrivateHousing()
        {
        }

        /// <summary>
        /// Returns the settlement name with its type short name placed before or after it by
        /// location 0 or 1, and excludes street items.
        /// </summary>
        private Object GetTown(String okato)
        {
            String szSql =
                String.Format(@"select
      case t.address_item_type_location
        when 0 then t.address_item_type_s_name||' '||i.address_item_name
        when 1 then i.address_item_name||' '||t.address_item_type_s_name
        else i.address_item_name
      end
    from
      address_item i left join address_item_type t on (i.address_item_type_id = t.address_item_type_id)
    where
      i.address_item_okato = '{0}' and i.address_item_street_flag <> 1", Convert.ToString(okato).Replace("'", "''"));

            return this.Database.ExecuteSQLScalar(szSql);
        }

        public override void Run()
        {
            InitReportInstance();

            WaitForm.Close();

            fmSelectYearTreeView wnd = new fmSelectYearTreeView(Database, false);

            string okato = Parameters["OKATO"].ToString();

            // The literal NULL is replaced by the code of the address item that has no parent and
            // an id other than 9999.
            if (okato.ToUpper().Trim() == "NULL")
            {
                okato = Database.ExecuteSQLScalar(@"select address_item_okato from address_item
			where address_item_parent_id is null and address_item_id <> 9999").ToString();
            }

            WaitForm.Show("Формирование отчета. Пожайлуста подождите...");

            // The procedure receives the OKATO, ADDRESSITEMID and IsStreet parameters as given,
            // with single quotes doubled, and rows come back ordered by sorting, house and flat.
            var reader = Database.ExecuteSQL(string.Format(@"select rep.building_type, rep.house_number
              , rep.owner, rep.square, rep.yearx 
              , rep.wall_mat, rep.floors, rep.category, rep.street
              from mp_rep_private_housing('{0}','{1}','{2}') rep
              order by rep.sorting, rep.house_id, rep.flat_id"
              , Convert.ToString(Parameters["OKATO"]).Replace("'", "''")
              , Convert.ToString(Parameters["ADDRESSITEMID"]).Replace("'", "''")
              , Convert.ToString(Parameters["IsStreet"]).Replace("'", "''"))
            );

            DataSet.Tables["Table"].Load(reader);

            // An empty row is added and row 0 then gets the town, so this relies on ReportInfo
            // being empty when Run starts.
            DataSet.Tables["ReportInfo"].Rows.Add(new object[2]);

            DataSet.Tables["ReportInfo"].Rows[0]["Town"] = GetTown(okato);

            ShowReport(ReportExportFormat.Excel, true);
        }
    }
}
