/*
 * Produces the social-protection certificate for one resident and their household. Run uses an
 * fmLivReg dialog to choose registered or living residents, checks registration for the registered
 * case, then configures the family-list form with a family query and lets it call CreateReport.
 * CreateReport copies the form's TableTo and Family rows into the report's own tables, adds a
 * lone-resident note and farm information lines, and fills the responsible, header and base
 * tables. It then writes the farm address and shows the report. CreateReport reads the occupants
 * dialog again, so Run must have shown it first.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using System.Windows.Forms;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка в соц защиту", "Справка в соц. защиту")]
    public class Справка_в_соц_защиту : Report
    {
        /// <summary>
        /// Kept after Run so CreateReport can read which radio button was chosen; it is null until
        /// Run creates it.
        /// </summary>
        public fmLivReg occupants;
        public fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;
        private bool IsFall;
        public Справка_в_соц_защиту(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            occupants = new fmLivReg
            {
                cbBirthPlace = {Visible = false},
                StartPosition = FormStartPosition.CenterParent
            };

            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Registration is checked only when the registered option is picked; the living option
            // skips the check.
            if (occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                MessageBox.Show(@"Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:
 - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);
 - Житель должен быть не выбывшим;
 - Регистрация по месту пребывания не должна быть истекшей.
", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The trailing query argument is 1 for registered residents and 0 otherwise. The
            // placeholders {0}, {1} and {2} are left for the family-list form to fill.
            _familyList.UseTitle("Справка в соц.защиту")
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(
                    "SELECT * FROM GET_FAMILY_LIST({0}, {1}, '{2}', 0, 1, 0, " + (occupants.rbRegistered.Checked ? "1" : "0") +
                    ");")
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            // Each TableTo row from the family form becomes one row here. For the living option,
            // OTHER is the text after the birth-year marker; for the registered option it joins
            // the living and registration place texts with a space.
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                newRow["OTHER"] = !occupants.rbRegistered.Checked ? this.RemoveDuplFio(row["OTHER"].ToString()) : row["living_place_text"].ToString() + " " + row["register_place_text"].ToString();
                newRow["BIRTHDATE"] = row["BIRTHDATE"];
                newRow["DOCTYPE"] = row["DOCTYPE"].ToString().TrimEnd('.');
                newRow["TEMPFALL"] = row["TEMPFALL"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);
            }

            // The family, lone-resident and farm-information sections are added only while IsFall
            // is false.
            if (!IsFall)
            {
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Rows with an empty FAMILYRELATION are skipped, including DBNull, which
                    // Convert.ToString turns into an empty string, so only relatives are listed.
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        var newRow = DataSet.Tables["Family"].NewRow();
                        newRow["FIO"] = row["FIO"];
                        newRow["OTHER"] = row["OTHER"];
                        newRow["SOCGUARD_OTHER"] = row["SOCGUARD_OTHER"];
                        newRow["BIRTHDATE"] = row["BIRTHDATE"];
                        newRow["DOCTYPE"] = row["DOCTYPE"];
                        newRow["FAMILYRELATION"] = row["FAMILYRELATION"];
                        newRow["HEADRELATION"] = row["HEADRELATION"];
                        newRow["TEMPFALL"] = row["TEMPFALL"]; 
                        DataSet.Tables["Family"].Rows.Add(newRow);
                    }
                }

                // When no relatives were copied, a single IsOne row states that the person lives
                // alone.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    var newRow = DataSet.Tables["IsOne"].NewRow();
                    newRow["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(newRow);
                }

                // The literal NULL goes to the procedure unless the form's land checkbox is ticked
                // and a person id exists; in that case the person id takes its place.
                var landover = "NULL";
                if (_familyList.cbLandOver.Checked && _personId.HasValue)
                {
                    landover = _personId.Value.ToString();
                }

                // Every non-empty text line the procedure returns becomes one Expantion row, in
                // the order read.
                using (var reader = Database.ExecuteSQL("SELECT text FROM GET_FARM_INFORMATION(" + _familyList.FarmId + ", " + Convert.ToString(_familyList.Quarter) + "," + landover + ", " + _familyList.GetReportBasementIndex() + ")"))
                {
                    while (reader.Read())
                    {
                        var text = reader.GetString(0);

                        if (!string.IsNullOrEmpty(text))
                        {
                            DataSet.Tables["Expantion"].Rows.Add(text);
                        }
                    }
                }
                
            }

            _familyList.CreateReportResonsible(this.DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(this.DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(this.DataSet.Tables["Base"]);
            
            // Only the first row of the address query is read, and it is written into the first
            // Header row, so Header must already hold a row from CreateReportHeader.
            var addreader = Database.ExecuteSQL(string.Format("select text from get_address_text((select address_id from pkniga_farms where id = {0}) , 1)", _farmId));
            addreader.Read();
            DataSet.Tables["Header"].Rows[0]["FarmAddr"] = addreader.GetString(0);
            addreader.Close();            

            this.ShowReport(ReportExportFormat.SHTM, true);
        }

        /// <summary>
        /// Drops everything up to and including the first "г.р." marker, which is four characters
        /// long. For example, "Ivanov 1980 г.р., address" gives ", address". A string without the
        /// marker is returned unchanged.
        /// </summary>
        private string RemoveDuplFio(string str)
        {
            int pos = str.IndexOf("г.р.");
            if (pos >= 0)
                str = str.Remove(0, pos + 4);
            return str;
        }
    }
}
