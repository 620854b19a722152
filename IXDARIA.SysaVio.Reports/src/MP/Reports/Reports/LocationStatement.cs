/*
 * Base for statements over an address location chosen earlier and passed in as report parameters,
 * exported to Excel. Run asks for a date when OnDate is true, builds a parameterised select on the
 * subclass's procedure, fills the table named "table" inside the database's current transaction,
 * adds one header row from the location title and administration settings, and shows the report.
 * StatHousingInformation supplies only the procedure name and turns the date prompt on.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    /// <summary>
    /// Ведомость по месту, выбранному в дереве адресов (параметры Okato, ADDRESSITEMID, IsStreet, AddressTitle):
    /// строки процедуры Procedure(okato, addressItemId, isStreet[, onDate]) в таблицу table, шапка в Header
    /// </summary>
    public abstract class LocationStatement : Report
    {
        /// <summary>
        /// Процедура строк ведомости
        /// </summary>
        protected abstract string Procedure { get; }

        /// <summary>
        /// Ведомость на дату, которая запрашивается перед формированием
        /// </summary>
        protected virtual bool OnDate
        {
            // When false no date is asked for and the header shows today's date.
            get { return false; }
        }

        /// <summary>
        /// Порядок строк (колонки процедуры)
        /// </summary>
        protected virtual string OrderBy
        {
            // Null adds no ORDER BY; any other text is appended to the query as it stands.
            get { return null; }
        }

        public override void Run()
        {
            DateTime date = DateTime.Today;
            if (OnDate)
            {
                // Cancelling the date dialog leaves Run before anything is loaded.
                if (!DialogDate.Run()) return;
                date = DialogDate.Value;
            }
            InitReportInstance();
            var isStreet = Parameters["IsStreet"];
            // IsStreet may come as a bool or as a number or string: true gives 1, "0" gives 0, and
            // null also gives 0 through Convert.ToInt32.
            int isStreetInt = isStreet is bool ? ((bool)isStreet ? 1 : 0) : Convert.ToInt32(isStreet);
            // Example: with OnDate true and no OrderBy this becomes "SELECT * FROM
            // MP_REP_STAT_HOUSING_INFORMATION(@okato, @addressItemId, @isStreet, @onDate)".
            string sql = "SELECT * FROM " + Procedure + "(@okato, @addressItemId, @isStreet" + (OnDate ? ", @onDate)" : ")")
                + (OrderBy == null ? "" : " ORDER BY " + OrderBy);
            // The command takes the database's current transaction, which the Firebird client
            // requires when the connection has an active one.
            var adapter = new FbDataAdapter(sql, Database.Connection) { SelectCommand = { Transaction = Database.Transaction } };
            // Convert.ToString turns a missing parameter into an empty string, not a null.
            adapter.SelectCommand.Parameters.AddWithValue("@okato", Convert.ToString(Parameters["Okato"]));
            adapter.SelectCommand.Parameters.AddWithValue("@addressItemId", Convert.ToString(Parameters["ADDRESSITEMID"]));
            adapter.SelectCommand.Parameters.AddWithValue("@isStreet", isStreetInt);
            if (OnDate)
                adapter.SelectCommand.Parameters.AddWithValue("@onDate", date);
            adapter.Fill(DataSet.Tables["table"]);

            // Exactly one header row is added; the field names follow the template's Header table.
            var header = DataSet.Tables["Header"].Rows.Add();
            header["town"] = Parameters["AddressTitle"];
            header["Region"] = AppData.Settings.Administration.Title;
            header["AddrFrom"] = AppData.Settings.Administration.Address;
            header["Phone"] = AppData.Settings.Administration.Phone;
            header["Mail"] = AppData.Settings.Administration.EMail;
            header["rep_date"] = date.ToShortDateString();
            ShowReport(ReportExportFormat.Excel, true);
        }
    }

    [Report("IXDARIA.MP.StatHousingInformation", "Статистические сведения о жилищном фонде")]
    public class StatHousingInformation : LocationStatement
    {
        public StatHousingInformation()
        {
            ReportDescription = "Статистические сведения о жилищном фонде населенного пункта на дату";
        }

        protected override string Procedure
        {
            get { return "MP_REP_STAT_HOUSING_INFORMATION"; }
        }

        protected override bool OnDate
        {
            get { return true; }
        }
    }
}
