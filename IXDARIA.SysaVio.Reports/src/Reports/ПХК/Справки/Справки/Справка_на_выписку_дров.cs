/*
 * Produces the certificate for buying firewood or coal. Run shows the fmLivReg dialog, checks
 * registration when registered residents are chosen, and asks for wood or coal through
 * fmWoodOrCharcoal. It then configures the family-list form with a GET_REP_CHARCOAL_PERSON query
 * whose columns are renamed to the names the form expects, and the form calls CreateReport.
 * CreateReport fills Person_data with the bath-house line and copies each TableTo row with
 * address, death or privilege text. It then copies relatives and loads address, owner and
 * housing-category data before adding the responsible, header and base tables and showing the
 * report.
 */
using System;
using System.Data;
using IXDARIA.Core.Reports;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using IXDARIA.Core;
using System.Text.RegularExpressions;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка на выписку дров или угля", "Справка на выписку дров или угля")]
    public class Справка_на_выписку_дров : Report
    {
        private readonly fmFamilyList _familyList;        
        private int? _personId;
        private int? _farmId;
        /// <summary>
        /// Kept as a field so the registered or living choice made in Run is available later; it is
        /// null until Run creates it.
        /// </summary>
        public fmLivReg occupants;
        public Справка_на_выписку_дров(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            occupants = new fmLivReg
            {
                cbBirthPlace = { Visible = false },
                StartPosition = FormStartPosition.CenterParent
            };

            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                MessageBox.Show(@"Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:
 - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);
 - Житель должен быть не выбывшим;
 - Регистрация по месту пребывания не должна быть истекшей.
", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var firewood = new fmWoodOrCharcoal();
            if (!firewood.Run())
                return;
            // The coal radio button selects the word for coal; any other choice gives firewood.
            // The chosen word fills both title variants.
            var fireT = firewood.rbCharcoal.Checked ? "угля" : "дров";

            // The aliases map the procedure's DATES, DOCUMENT and SOCGUARD_OTHER onto TEMPFALL,
            // other and REG, which CreateReport later reads. The last argument is 1 for registered
            // residents and 0 otherwise.
            _familyList.EnableHeaderSwitch().UseTitle(string.Format("Справка на выписку {0}", fireT), string.Format("Выписка из похозяйственной книги на выписку {0}", fireT), TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(
                    "SELECT ID, FIO, FAMILYRELATION, HEADRELATION, DATES as TEMPFALL, BIRTHDATE, PRIVIL, DOCUMENT as other, SOCGUARD_OTHER AS REG FROM GET_REP_CHARCOAL_PERSON({0},{1},'{2}', 1, 0, " + (occupants.rbRegistered.Checked ? "1" : "0") +
                    ");")
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();
            // Adds the single row that the BANYA value below is written into.
            this.DataSet.Tables["Person_data"].Rows.Add();

            var bany = Database.ExecuteSQLScalar("select banya_square from GET_REP_CHARCOAL(" + this._familyList.PersonId + ")");
            // A null, DBNull or whitespace area leaves BANYA as DBNull, so no bath-house sentence
            // is produced; otherwise the area is inserted into the sentence as returned.
            if (bany != null && bany != DBNull.Value && !string.IsNullOrWhiteSpace(bany.ToString()))
                this.DataSet.Tables["Person_data"].Rows[0]["BANYA"] = ", имеется баня (общ. площадью " + bany.ToString() + " м. кв.)";
            else
                this.DataSet.Tables["Person_data"].Rows[0]["BANYA"] = DBNull.Value;

            var isFall = false;

            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                // The privilege and address queries depend only on the stored ids, so every
                // TableTo row gets the same values. A non-empty privilege name adds a privilege
                // suffix.
                var privilName = Database.ExecuteSQLScalar("select text from GET_REP_PRIVEL(" + this._familyList.PersonId + ")").ToString();

                var privilege = String.Empty;
                if (!String.IsNullOrEmpty(privilName))
                {
                    privilege = ". Льгота: " + privilName.ToString();
                }
                var farmAddress = Database.ExecuteSQLScalar(string.Format("select text from TEXTFORNOTE4({0}, {1})", _personId, _farmId)).ToString();

                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                newRow["OTHER"] = farmAddress;
                newRow["BIRTHDATE"] = row["BIRTHDATE"];
                // A death date, when present, replaces both TEMPFALL and the privilege suffix;
                // otherwise the privilege text is appended to TEMPFALL.
                newRow["TEMPFALL"] = !String.IsNullOrEmpty(GetDeathDate()) ? GetDeathDate() : row["TEMPFALL"] + privilege;
                if(isFall)newRow["isfall"] = "true";
                DataSet.Tables["TableTo"].Rows.Add(newRow);
            }

            if (!isFall)
            {
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Only rows with a non-empty FAMILYRELATION are copied. DOCUMENT joins the
                    // OTHER and REG aliases from the family query after a label.
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        var newRow = DataSet.Tables["Family"].NewRow();
                        newRow["FIO"] = row["FIO"];
                        newRow["DOCUMENT"] = "Документ: " + row["OTHER"] + ", " + row["reg"];
                        newRow["BIRTHDATE"] = row["BIRTHDATE"];
                        newRow["FAMILYRELATION"] = row["FAMILYRELATION"];
                        newRow["HEADRELATION"] = row["HEADRELATION"];
                        newRow["DATES"] = row["TEMPFALL"];
                        newRow["PRIVIL"] = row["PRIVIL"];
                        DataSet.Tables["Family"].Rows.Add(newRow);
                    }
                }

                // When no relatives were copied, one IsOne row says the person lives alone.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    var newRow = DataSet.Tables["IsOne"].NewRow();
                    newRow["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(newRow);
                }

                DataSet.Tables["Address"].Clear();
                // Address is cleared before loading, while Owners is loaded without clearing.
                DataSet.Tables["Address"].Load(Database.ExecuteSQL("SELECT * FROM GET_REP_SUBSIDY(" + this._familyList.FarmId + ")"));
                DataSet.Tables["Owners"].Load(Database.ExecuteSQL("select docowners from get_base_life(" + this._familyList.FarmId + ")"));
                // Takes the first Owners row, so get_base_life must return at least one row or the
                // indexer throws.
                var row1 = DataSet.Tables["Owners"].Rows[0];
                var val = row1["docowners"].ToString();
                val = val.Replace(";", ";\r\n");
                // The first Replace adds a line break after each semicolon. The regex then turns a
                // semicolon plus any following whitespace, including that new break, into one
                // semicolon and break. For example, "A; B" becomes "A;\r\n B" and then "A;\r\nB".
                val = Regex.Replace(val, @"\;\s*", ";\r\n");
                row1["docowners"] = val;

                #region

                DataSet.Tables["Category"].Clear();
                var command = new FbCommand("SELECT (SELECT bhc.TITLE FROM BOOK_HOUSING_CATEGORY bhc WHERE bhc.ID = phe.CATEGORYIMPROVEMENT) FROM  PKNIGA_FARMS pf  LEFT JOIN PKNIGA_HOUSING ph ON (ph.FARM_ID = pf.ID)  LEFT JOIN PKNIGA_HOUSING_EQUIPMENT phe on (phe.HOUSING_ID = ph.ID and phe.archived = 0) WHERE  pf.ID = " + _familyList.FarmId + " ", Database.Connection, Database.Transaction);
                // ExecuteScalar returns only the first column of the first joined row, so one
                // category title goes into one new Category row.
                DataSet.Tables["Category"].Rows.Add()["Category"] = command.ExecuteScalar().ToString();

                #endregion
            }

            _familyList.CreateReportResonsible(this.DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportHeader(this.DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(this.DataSet.Tables["Base"]);

            this.ShowReport(ReportExportFormat.SHTM, true);
        }

        /// <summary>
        /// Returns an empty string when the person has no formatted death date; otherwise it
        /// returns the death sentence with no trailing text.
        /// </summary>
        private string GetDeathDate()
        {
            var result = String.Empty;
            var deathDate = Database.ExecuteSQLScalar(string.Format("select (select strdate from datetostring(p.death_date)) from persons p where p.id = {0}", _personId)).ToString();
            if (!String.IsNullOrEmpty(deathDate))
            {
                result = string.Format(". Умерл(а) {0}", deathDate);
            }
            return result;
        }
    }
}
