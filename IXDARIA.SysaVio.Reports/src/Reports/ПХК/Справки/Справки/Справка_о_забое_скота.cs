/*
 * Builds a docx certificate about livestock slaughter for one farm household. Run shows an
 * fmLivReg dialog, checks the person through the family list when the registered option is chosen,
 * then configures the shared fmFamilyList and passes CreateReport to its Run. CreateReport copies
 * household member rows into TableTo and builds a grouped Cattle table from GET_REP_CATTLE for the
 * family list's farm and quarter. It then writes the slaughtered kinds and their total onto the
 * first TableTo row, fills the Header, Responsible and Base tables, and shows the report. The
 * occupants field is set in Run and read inside CreateReport.
 */
using System;
using System.Data;
using System.Linq;

using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка о забое скота", "Справка о забое скота")]
    public class Справка_о_забое_скота: Report
    {
        /// <summary>
        /// Keeps the dialog after it closes, so that CreateReport can read rbRegistered to choose
        /// how the OTHER text is formatted.
        /// </summary>
        public fmLivReg occupants;

        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;

        public Справка_о_забое_скота(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            // Either id may be null. Both are passed on unchanged to CheckPerson and to the family
            // list's Run.
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            occupants = new fmLivReg();
            occupants.cbBirthPlace.Visible = false; //скрываем отделение, населенный пункт; в этих справках в таком нет нужды
            occupants.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

            // Any result other than OK, such as cancelling, ends the run without producing a
            // report.
            if (occupants.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // The residency check runs only when the registered option is chosen. Other choices
            // skip it.
            if (occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                System.Windows.Forms.MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n - Житель должен быть не выбывшим;\r\n - Регистрация по месту пребывания не должна быть истекшей.\r\n", ReportTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            var type = "о забое скота";

            // CreateReport is handed over as a delegate here, and this class never calls it
            // directly.
            _familyList
                .EnableHeaderSwitch()
                .UseTitle(string.Format("Справка {0}", type), string.Format("Выписка из похозяйственной книги {0}", type), TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .HidePrintIcon()
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            // Called before any DataSet table is touched, because the steps below write into those
            // tables.
            InitReportInstance();

            foreach (DataRow srow in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow drow = DataSet.Tables["TableTo"].NewRow();

                drow["FIO"] = srow["FIO"];
                // Runs two queries for each member row. The result depends only on the farm, so
                // every row gets the same address.
                drow["address"] = getAddress();
                // Unregistered rows join the two texts with a comma. Registered rows drop the word
                // "проживает" from the living text and join with a space, so "проживает X" and "Y"
                // give " X Y".
                drow["OTHER"] = (!occupants.rbRegistered.Checked) ? srow["living_place_text"].ToString() + ", " + srow["register_place_text"].ToString() : srow["living_place_text"].ToString().Replace("проживает", "") + " " + srow["register_place_text"].ToString();
                drow["BIRTHDATE"] = srow["BIRTHDATE"];
                drow["TEMPFALL"] = srow["TEMPFALL"];
                drow["DOCTYPE"] = srow["DOCTYPE"];
                // A null or DBNull INN leaves the column null. Any other value is prefixed with
                // "ИНН: ".
                drow["INN"] = (srow["INN"] != null && srow["INN"] != DBNull.Value) ? "ИНН: " + srow["INN"] : null;//додаток 2 д\1
                DataSet.Tables["TableTo"].Rows.Add(drow);
            }

            var cattle = Database.Connection.Query("SELECT * FROM GET_REP_CATTLE(@fid, @q)", new { fid = _familyList.FarmId, q = _familyList.Quarter }).ToList();
            DataSet.Tables["Cattle"].Clear();
            var i = 1;
            // Groups are taken after sorting by CODE, so group order follows each group's lowest
            // code. i numbers the group rows 1, 2 and so on.
            foreach (var row in cattle.OrderBy(x => x.CODE).GroupBy(x => x.GRP).Select(x => x.Key))
            {
                string rowCat = row;

                var drow2 = DataSet.Tables["Cattle"].NewRow();
                drow2["WHO"] = i++ + ". " + rowCat + " (всего)";
                drow2["COUNT"] = cattle.Where(x => x.GRP == rowCat).Sum(x => (int)x.COUNT);
                // Takes the first member's code, keeps its first two characters and appends "000",
                // so "1203" becomes "12000". A blank code gives "0".
                drow2["CODE"] = cattle.Where(x => x.GRP == rowCat).Select(x => (!String.IsNullOrWhiteSpace(x.CODE)) ? x.CODE.Substring(0, 2) + "000" : "0").FirstOrDefault();
                DataSet.Tables["Cattle"].Rows.Add(drow2);

                // Detail rows follow their group's total row, sorted by WHO and indented by three
                // spaces.
                var os = cattle.Where(x => x.GRP == rowCat).OrderBy((x) => x.WHO);

                foreach (var os2 in os)
                {
                    DataRow drow1 = DataSet.Tables["Cattle"].NewRow();
                    drow1["WHO"] = "   " + os2.WHO;
                    drow1["COUNT"] = os2.COUNT;
                    drow1["CODE"] = os2.CODE;
                    DataSet.Tables["Cattle"].Rows.Add(drow1);
                }
            }

            // Reads only rows with a non-null slaughtered value, collecting their WHO names and
            // summing the counts.
            var r = Database.ExecuteSQL("SELECT who, slaughtered FROM GET_REP_CATTLE(" + _familyList.FarmId + ", " + _familyList.Quarter + ") where  slaughtered is not null"); //всё для того, чтобы узнать тип , раз уж SP не научилось его возвращать


            var  slaughtered_type = string.Empty;
             var slaughtered_count = 0;

            while (r.Read())
            {
                // Every name is prefixed with ", ", so names A and B build ", A, B". The step
                // below trims this to "A, B".
                slaughtered_type += ", " + r.GetString(0);
                slaughtered_count += r.GetInt32(1);
            }

            r.Close();

            if (slaughtered_type.Length > 2) slaughtered_type = slaughtered_type.Substring(2);//отрезаем начальный разделитель
            // Only the first member row carries the slaughter values. With no member rows, they
            // are not stored anywhere.
            var row_Slau = DataSet.Tables["TableTo"].Rows.Count > 0 ? DataSet.Tables["TableTo"].Rows[0] : null;

            if (row_Slau != null)
            {
                row_Slau["slaughtered_type"] = slaughtered_type;
                row_Slau["slaughtered_count"] = slaughtered_count;
            }

            // The "no livestock" line is added only when no cattle group or detail row was
            // produced.
            if (DataSet.Tables["Cattle"].Rows.Count == 0)
            {
                DataRow rows = DataSet.Tables["IsOne"].NewRow();
                rows["TEXT"] = "Скота не имеет.";
                DataSet.Tables["IsOne"].Rows.Add(rows);
            }

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            // Relies on CreateReportHeader having added at least one Header row.
            var hr = DataSet.Tables["Header"].Rows[0];
            hr["DTDate"] = _familyList.ReportDate;
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            hr["DayMounth"] = _familyList.QuarterDate;
            hr["Year"] = _familyList.OnYear;
            ShowReport(ReportExportFormat.docx, true);
        }

        private string getAddress()
        {
            string address_id = null;
            
            // The loop keeps the last address_id read. If no row matches, null is passed on to
            // get_address_text.
            var r = Database.ExecuteSQL(string.Format("select address_id from pkniga_farms where id = {0}", _familyList.FarmId));

            while (r.Read())
            {
                address_id = r.GetString(0);
            }
            r.Close();

            // Returns the last text row, or null when there are none.
            string address = Database.Connection.Query<string>("select text from get_address_text(@address_id)", new { address_id }).LastOrDefault();

            return address;
        }
    }
}
