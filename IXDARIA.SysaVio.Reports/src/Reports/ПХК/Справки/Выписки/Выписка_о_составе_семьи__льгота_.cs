/*
 * Builds a family-composition statement for one person, for use in a benefits claim. Run refuses a
 * person whose active registration carries fall reason 3. It then asks through fmLivReg whether to
 * list registered or living residents, and in registered mode it requires fmFamilyList.CheckPerson
 * to pass. It configures the shared fmFamilyList fluently and passes CreateReport to its Run.
 * CreateReport copies the family list's TableTo and Family rows into the report DataSet and adds
 * housing details from direct Firebird queries. It then fills the responsible, base and header
 * tables and shows the result as text. occupants is set in Run and read in CreateReport, so Run
 * must come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Выписка о составе семьи (льгота)", "Выписка о составе семьи (льгота)")]
    public class Выписка_о_составе_семьи__льгота_ : Report
    {
        /// <summary>
        /// Created in Run when the dialog is shown; CreateReport reads its rbRegistered choice, so
        /// it is null until Run has executed.
        /// </summary>
        public fmLivReg occupants;
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Set from TableTo rows in CreateReport; when true, the Family, IsOne and relatives
        /// sections are skipped.
        /// </summary>
        private bool IsFall = false;

        public Выписка_о_составе_семьи__льгота_(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            int? pid = Parameters["PersonID"].ToNullableInt();
            // FirstOrDefault yields null when the person has no non-archived registration row, so
            // such a person passes the check below.
            var fallReason = Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid }).FirstOrDefault();
            // A fall reason of 3 stops the report here, before any dialog, and the warning points
            // the user to the other certificate.
            if (fallReason == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\nтак как он умер. Выберите справку о проживающих на день смерти.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // CreateReport copies no birthplace, so that option is hidden on the selection dialog.
            occupants = new fmLivReg
            {
                cbBirthPlace = { Visible = false },
                StartPosition = FormStartPosition.CenterParent,
            };

            if (occupants.ShowDialog() != DialogResult.OK) return;

            // Only registered mode is validated; living mode skips CheckPerson entirely. The inner
            // if has no braces and belongs to this one.
            if (occupants.rbRegistered.Checked)
                if (!_familyList.CheckPerson(pid, Parameters["FarmID"].ToNullableInt(), true))
                {
                    MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                                    " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                                    " - Житель должен быть не выбывшим;\r\n" +
                                    " - Регистрация по месту пребывания не должна быть истекшей.\r\n", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            string info = "о составе семьи";
            // {0}, {1} and {2} stay as format placeholders for fmFamilyList. The last
            // GET_FAMILY_LIST argument is 1 in registered mode and 0 otherwise.
            _familyList
                .EnableHeaderSwitch()
                .UseTitle($"Справка {info}", $"Выписка из похозяйственной книги {info}", TypeTitle.Statement)
                .UseGivenToText("в управление по социальной защите населения SOLDERIO.")
                .EnableNote()
                .DisableOnDate()
                .UseFamilyMembersSource("SELECT * FROM GET_FAMILY_LIST({0}, {1}, '{2}', 0, 1, 0, " + (occupants.rbRegistered.Checked ? "1" : "0") + ");")
                .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }

        private void CreateReport()
        {
            InitReportInstance();

            foreach (DataRow dr in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow drReport = DataSet.Tables["TableTo"].NewRow();
                drReport["FIO"] = dr["FIO"];
                // Living mode joins both texts with ", ". Registered mode strips the word
                // "проживает" from the living text and joins with a space, so "проживает ул. A"
                // and "B" give " ул. A B".
                drReport["OTHER"] = !occupants.rbRegistered.Checked ? 
                    dr["living_place_text"].ToString() + ", " + dr["register_place_text"].ToString() : 
                    dr["living_place_text"].ToString().Replace("проживает", "") + " " + dr["register_place_text"].ToString();
                drReport["BIRTHDATE"] = dr["BIRTHDATE"];
                drReport["TEMPFALL"] = dr["TEMPFALL"];
                // The privilege text comes from the report's PersonID, so every TableTo row gets
                // the same value.
                drReport["privilege"] = Database.ExecuteSQLScalar("select text from get_rep_privileges_string(" + Parameters["PersonID"].ToNullableInt() + ")");
                DataSet.Tables["TableTo"].Rows.Add(drReport);
                // Reassigned on each row, so only the last row decides. The first five characters
                // are compared case-insensitively with "Выбыл".
                IsFall = String.Compare(Convert.ToString(drReport["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
            }

            if (!IsFall)
            {
                foreach (DataRow drFrom in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Only members with a non-empty FAMILYRELATION are listed as relatives.
                    if (Convert.ToString(drFrom["FAMILYRELATION"]) != "")
                    {
                        DataRow drTo = DataSet.Tables["Family"].NewRow();
                        drTo["FIO"] = drFrom["FIO"];
                        drTo["OTHER"] = drFrom["SOCGUARD_OTHER"];
                        drTo["BIRTHDATE"] = drFrom["BIRTHDATE"];
                        drTo["FAMILYRELATION"] = drFrom["FAMILYRELATION"];
                        drTo["HEADRELATION"] = drFrom["HEADRELATION"];
                        drTo["TEMPFALL"] = drFrom["TEMPFALL"];
                        drTo["privilege"] = Database.ExecuteSQLScalar("select text from get_rep_privileges_string(" + drFrom["Id"].ToNullableInt() + ")");
                        DataSet.Tables["Family"].Rows.Add(drTo);
                    }
                }
                // When no relative was copied, the IsOne section prints the "lives alone" line
                // instead.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    DataRow drTo = DataSet.Tables["IsOne"].NewRow();
                    drTo["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(drTo);
                }
            }

            // Heating titles come from equipment ids 30 to 49 on the farm's appointment-3
            // buildings. Archived equipment and eliminated buildings are excluded.
            var fbCommand = new FbCommand(string.Format(@"
        SELECT 
         h.TITLE AS HEAT_TYPE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_EQUIPMENTS e ON e.GID = b.GID
         LEFT JOIN BOOK_HOUSING_EQUIPMENT h ON (h.ID = e.EQUIPMENT_ID)
         left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = {0} and b.appointment = 3
         AND e.EQUIPMENT_ID BETWEEN 30 AND 49
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1", Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            var r = fbCommand.ExecuteReader();
            string heatTypes = string.Empty;
            // Titles are joined with a trailing ", " after each one.
            while (r.Read())
                heatTypes += r.GetString(0) + ", ";
            // If no title contains "ЦЕНТР" in any case, an absence phrase is appended. For
            // example, "печное, " becomes "печное, централизованное отопление отсутствует" after
            // trimming.
            if (heatTypes.ToUpper().IndexOf("ЦЕНТР") == -1)
                heatTypes += "централизованное отопление отсутствует, ";
            // Removes the final ", " left by the join.
            if (heatTypes.Length >= 2)
                heatTypes = heatTypes.Remove(heatTypes.Length - 2);
            if (heatTypes != string.Empty)
                DataSet.Tables["Heating"].Rows.Add(new object[] { heatTypes });

            // Same pattern for water supply, using equipment ids 10 to 29 and without the absence
            // phrase.
            fbCommand = new FbCommand(string.Format(@"
        SELECT 
         h.TITLE AS HEAT_TYPE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_EQUIPMENTS e ON e.GID = b.GID
         LEFT JOIN BOOK_HOUSING_EQUIPMENT h ON (h.ID = e.EQUIPMENT_ID)
        left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = {0} and b.appointment = 3
         AND e.EQUIPMENT_ID BETWEEN 10 AND 29
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1", Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            r = fbCommand.ExecuteReader();
            string waterTypes = string.Empty;
            while (r.Read())
                waterTypes += r.GetString(0) + ", ";
            if (waterTypes.Length >= 2)
                waterTypes = waterTypes.Remove(waterTypes.Length - 2);
            // A Water row is added only when at least one title was read.
            if (waterTypes != string.Empty)
                DataSet.Tables["Water"].Rows.Add(new object[] { waterTypes });

            // ExecuteScalar takes the first column of the first row, i.e. the improvement category
            // of one building.
            var obj = new FbCommand(string.Format(@"
        SELECT 
         c.TITLE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
         LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
        left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = {0} and b.appointment = 3 and g.eliminated <> 1", Parameters["FarmID"].ToNullableInt()), Database.Connection).ExecuteScalar();
            // null means no building row; DBNull means the left joins found no active category.
            if (obj != null && obj != DBNull.Value)
                DataSet.Tables["CATEGORY"].Rows.Add(new object[] { obj });

            // Counts buildings with buildings_id 6 under the farm's land items. Any positive count
            // adds a single sauna line.
            var cSauna = Database.ExecuteSQLScalar(@"select
                                                  count(b.gid) 
                                                  from
                                                    lands_item li
                                                    left join mp_general g on (li.gid = g.parent_id)
                                                    left join mp_buildings b on (g.id = b.gid)
                                                  where
                                                    li.general_id = " + Parameters["FarmID"].ToNullableInt() + " and b.buildings_id = 6 and g.eliminated <> 1");
            if ((int)cSauna > 0)
                DataSet.Tables["Sauna"].Rows.Add(new object[] { "Имеется баня." });

            r.Close();
            r.Dispose();

            string query;
            query = "SELECT b.SQUARE, b.room_count FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.FARM_ID = {0} and b.appointment = 3 and g.eliminated <> 1";
            var farmBuildings23 = Database.ExecuteSQL(string.Format(query, Parameters["FarmID"].ToNullableInt()));
            // Only the first matching building's area and room count are used.
            if (farmBuildings23.Read())
            {
                DataRow drToBuilding = DataSet.Tables["square"].Rows.Add();
                drToBuilding["square"] = farmBuildings23.GetValue(0);
                drToBuilding["rooms"] = farmBuildings23.GetValue(1);
            }
            farmBuildings23.Close();
            fbCommand.Dispose();

            // Yields the building type title, with the ownership form appended when known.
            // Coalesce gives an empty string rather than null when a row exists.
            var building1 = Database.ExecuteSQLScalar(@"select coalesce(bb.title,'')||coalesce(', Форма собственности: '||bht.title, '') from rep_base_farm_house_gid({0}) fb left join mp_buildings b on (fb.gid = b.gid) left join mp_book_buildings bb on (bb.id = b.buildings_id) left join book_housing_types bht on (bht.id = b.phk_housing_type)", new object[] { Parameters["FarmID"].ToNullableInt() });
            if (building1 != null && building1 != DBNull.Value)
            {
                // Creates the square row if the area query found none, so the house text always
                // lands in row 0.
                if (DataSet.Tables["square"].Rows.Count == 0)
                    DataSet.Tables["square"].Rows.Add();
                DataSet.Tables["square"].Rows[0]["house"] = building1.ToString();
            }

            // The shared family list fills the signatory, base and header tables before the report
            // is shown in text format.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            ShowReport(ReportExportFormat.TXT);
        }
    }
}
