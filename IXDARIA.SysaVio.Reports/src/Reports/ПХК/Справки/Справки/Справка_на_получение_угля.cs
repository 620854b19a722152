/*
 * Issues a household-book certificate for obtaining coal. Run shows the fmLivReg choice between
 * registered and living residents and rejects a registered-mode person who fails CheckPerson. It
 * asks to confirm a departed person, then configures fmFamilyList with CreateReport as its
 * callback. CreateReport fills the report DataSet from GET_REP_CHARCOAL and other stored
 * procedures plus fmFamilyList's TableTo and Family tables. It derives two coal amounts from
 * living area plus bath-house area, clamps them to fixed ranges, fills the shared responsible,
 * header and base tables and shows the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using System.Globalization;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [ReportAttribute("ПХК.Справки.Справки.Справка на получение угля", "Справка на получение угля")]
    public class Справка_на_получение_угля : Report
    {
        public fmLivReg occupants;
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;

        public Справка_на_получение_угля(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            occupants = new fmLivReg();
            occupants.cbBirthPlace.Visible = false;
            occupants.StartPosition = FormStartPosition.CenterParent;

            // Cancelling ends Run; the rbRegistered choice made here is also read later in
            // CreateReport.
            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            // CheckPerson is consulted only in registered mode, and the message lists the
            // conditions the person fails to meet.
            if (occupants.rbRegistered.Checked && !_familyList.CheckPerson(_personId, _farmId, true))
            {
                MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                                " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                                " - Житель должен быть не выбывшим;\r\n" +
                                " - Регистрация по месту пребывания не должна быть истекшей.\r\n",
                                ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

                // Departed warning; nonzero or null is_dark counts as departed, and Cancel stops
                // the report.
                if (isFallPerson() &&
            MessageBox.Show("Этот человек выбыл.\r\n Выдать справку?\r\n", ReportTitle,
            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }

            _familyList.EnableHeaderSwitch().UseTitle("Справка на получение угля",
                                                      "Справка из похозяйственной книги на получение угля",
                                                      TypeTitle.Reference).DisableOnDate().EnableNote().Run(
                                                          this, _farmId, _personId,
                                                          CreateReport);

        }

        private void CreateReport()
        {
            InitReportInstance();
            // GET_REP_CHARCOAL supplies the SQUARE and BANYA_SQUARE values for the coal
            // calculation below. The table needs at least one row, since Rows[0] is read unguarded
            // there.
            DataSet.Tables["get_rep_charcoal"].Load(Database.ExecuteSQL(String.Format("select * from GET_REP_CHARCOAL({0})", _personId)));
            DataRow rowPerson = DataSet.Tables["Person_data"].Rows.Add();
            // Bath-house area is queried again with fmFamilyList.PersonId rather than _personId. A
            // null, DBNull or blank value leaves BANYA as DBNull; otherwise it becomes a phrase
            // such as ", имеется баня (общ. площадью 12 м. кв.)".
            var resultBanyaRow = Database.ExecuteSQLScalar("select banya_square from GET_REP_CHARCOAL(" + _familyList.PersonId + ")");
            if (resultBanyaRow != null && resultBanyaRow != DBNull.Value && !string.IsNullOrWhiteSpace(resultBanyaRow.ToString()))
            {
                DataSet.Tables["Person_data"].Rows[0]["BANYA"] = ", имеется баня (общ. площадью " + resultBanyaRow.ToString() + " м. кв.)";
            }
            else
            {
                DataSet.Tables["Person_data"].Rows[0]["BANYA"] = DBNull.Value;
            }

            // Stays false in this method, so the isfall marker is not written and the family,
            // address and category sections run.
            bool IsFall = false;

            // Yields 1 when the farm has at least one living, non-eliminated building with
            // equipment id 31 or 72. Otherwise it yields NULL, because iif returns null for a zero
            // count.
            object objectBeau = new FbCommand(string.Format(@"select iif(count(mpbe.id) > 0, 1, null) from mp_buildings mpb
                                inner join mp_build_equipments mpbe on mpbe.gid = mpb.gid
                                inner join mp_general g on (g.id = mpb.gid)
                                where mpb.farm_id = {0} and coalesce(mpb.nonliving, 0) = 0 and mpbe.equipment_id in (31, 72) and g.eliminated <> 1", _farmId), Database.Connection, Database.Transaction).ExecuteScalar();

            DataRow rowBeautification = DataSet.Tables["Beautification"].Rows.Add();
            rowBeautification["Beautification"] = objectBeau;
            
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                // The privilege query depends only on fmFamilyList.PersonId, so each TableTo row
                // gets the same text; an empty result adds nothing.
                string privilege = Database.ExecuteSQLScalar(@"select text from GET_REP_PRIVEL(" + _familyList.PersonId + ")").ToString();
                string privText = string.Empty;
                if (!string.IsNullOrEmpty(privilege))
                {
                    privText = "Льгота: " + privilege.ToString();
                }
                DataRow rowIsFall = DataSet.Tables["TableTo"].NewRow();
                rowIsFall["FIO"] = row["FIO"];
                // Living mode joins both place texts with a comma. Registered mode removes the
                // word "проживает" from the living text and joins with a space. Both end with a
                // period and CRLF.
                rowIsFall["OTHER"] = !occupants.rbRegistered.Checked
                                  ? row["living_place_text"] + ", " + row["register_place_text"] + ".\r\n"
                                  : row["living_place_text"].ToString().Replace("проживает", "") + " " + row["register_place_text"] + ".\r\n";

                rowIsFall["BIRTHDATE"] = row["BIRTHDATE"];
                // A death date, when present, replaces the TEMPFALL text and the privilege note
                // entirely.
                rowIsFall["TEMPFALL"] = !string.IsNullOrEmpty(GetDeathDate()) ? GetDeathDate() :
                  row["TEMPFALL"] + privText;
                if (IsFall)
                {
                    rowIsFall["isfall"] = "true";
                }

                DataSet.Tables["TableTo"].Rows.Add(rowIsFall);
            }
            if (!IsFall)
            {
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Members without a relation are skipped; DOCUMENT prefixes "Документ: " to
                    // the OTHER and reg columns, and DATES takes TEMPFALL.
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        DataRow rowF = DataSet.Tables["Family"].NewRow();
                        rowF["FIO"] = row["FIO"];
                        rowF["DOCUMENT"] = "Документ: " + row["OTHER"] + ", " + row["reg"];
                        rowF["BIRTHDATE"] = row["BIRTHDATE"];
                        rowF["FAMILYRELATION"] = row["FAMILYRELATION"];
                        rowF["HEADRELATION"] = row["HEADRELATION"];
                        rowF["DATES"] = row["TEMPFALL"];
                        rowF["PRIVIL"] = row["PRIVIL"];
                        DataSet.Tables["Family"].Rows.Add(rowF);
                    }
                }

                // The "lives alone" row is added only when no member was copied.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    DataRow rowIsOne = DataSet.Tables["IsOne"].NewRow();
                    rowIsOne["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(rowIsOne);
                }


                // Address and Category are cleared before loading so only this farm's rows appear;
                // Owners is loaded without clearing.
                DataSet.Tables["Address"].Clear();
                DataSet.Tables["Address"].Load(Database.ExecuteSQL("SELECT * FROM GET_REP_SUBSIDY("
                                                                      + _familyList.FarmId + ")"));
                DataSet.Tables["Owners"].Load(
                Database.ExecuteSQL(string.Format("select docowners from get_base_life({0})", _familyList.FarmId)));

                DataSet.Tables["Category"].Clear();
                {
                    // Housing improvement category for the farm. ExecuteScalar returns the first
                    // column of the first row, which may be one of several housing or equipment
                    // rows produced by the left joins.
                    string category = String.Format(@"SELECT (SELECT bhc.TITLE FROM BOOK_HOUSING_CATEGORY bhc WHERE bhc.ID = phe.CATEGORYIMPROVEMENT) FROM  PKNIGA_FARMS pf  LEFT JOIN PKNIGA_HOUSING ph ON (ph.FARM_ID = pf.ID)  LEFT JOIN PKNIGA_HOUSING_EQUIPMENT phe on (phe.HOUSING_ID = ph.ID and phe.archived = 0) WHERE  pf.ID = " + _familyList.FarmId + @" ");
                    FbCommand cmdCategory = new FbCommand(category, Database.Connection,
                        Database.Transaction);
                    DataRow rowCategory = DataSet.Tables["Category"].Rows.Add();
                    rowCategory["Category"] = cmdCategory.ExecuteScalar().ToString();
                }
            }

            // Coal amounts: area = SQUARE + BANYA_SQUARE, t = 0.08515 × area and s = 1.2 × t. Both
            // are computed before clamping, so s is derived from the unclamped t.
            float banyaarea = 0;
            float surface = 0;
            float finArea = 0;
            float t = 0;
            float s = 0;

            // Values are read as invariant-culture text; DBNull converts to an empty string, fails
            // to parse and counts as 0.
            if (!float.TryParse(Convert.ToString(DataSet.Tables["get_rep_charcoal"].Rows[0]["BANYA_SQUARE"], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out banyaarea))
            {
                banyaarea = 0;
            }

            if (!float.TryParse(Convert.ToString(DataSet.Tables["get_rep_charcoal"].Rows[0]["SQUARE"], CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out surface))
            {
                surface = 0;
            }
            
            finArea = surface + banyaarea;

            // Example: area 80 gives t = 6.812 and s = 8.1744, printed as 6.81 and 8.17.
            t = 0.08515F * finArea;
            s = t * 1.2F;

            // t is kept within 5 to 8 and s within 6 to 9.6. Area 50 gives t 4.2575, raised to 5,
            // and s 5.109, raised to 6. Area 120 gives t 10.218 and s 12.2616, capped at 8 and
            // 9.6.
            if (t < 5)
            {
                t = 5;
            }
            else if (t >= 8)
            {
                t = 8;
            }

            if (s < 6)
            {
                s = 6;
            }
            else if (s >= 9.6)
            {
                s = 9.6F;
            }

            DataRow calculatedRow = DataSet.Tables["calculated_coal_values"].Rows.Add();
            // Two decimals with a dot separator regardless of the user's culture.
            calculatedRow["Varietial"] = t.ToString("F2", CultureInfo.InvariantCulture);
            calculatedRow["Common"] = s.ToString("F2", CultureInfo.InvariantCulture);

            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport();
        }

        /// <summary>
        /// dark 0 means present; any other value returns true, and so does null, because null != 0
        /// is true for int?.
        /// </summary>
        private bool isFallPerson()
        {
            string sqlCount = string.Format("select dark.dark from is_dark({0},{1}) dark", _personId, _farmId);
            int? dark = NumberExtensions.ToNullableInt((object)Database.ExecuteSQLScalar(sqlCount));

            return dark != 0;
        }

        /// <summary>
        /// Returns "Умерл(а) " followed by the death date text from datetostring, or an empty
        /// string when the query yields an empty value.
        /// </summary>
        private string GetDeathDate()
        {
            string time = string.Empty;
            string result = (Database.ExecuteSQLScalar(string.Format(@"select (select strdate from datetostring(p.death_date)) from persons p where p.id = {0}", _personId))).ToString();
            if (!string.IsNullOrEmpty(result))
            {
                time += string.Format("Умерл(а) {0}", result);
            }
            return time;
        }
    }
}
