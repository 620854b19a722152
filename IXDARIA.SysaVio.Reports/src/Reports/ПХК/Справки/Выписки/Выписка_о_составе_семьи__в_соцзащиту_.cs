/*
 * Builds a family-composition extract for social services from the farm and person chosen in
 * Parameters. Run refuses a person whose registration has fall reason 3 and asks which occupants
 * to list. For the registered-only option it also requires the person to pass CheckPerson. It then
 * configures the shared fmFamilyList and passes CreateReport to its Run as a callback.
 * CreateReport copies the prepared family-list rows into the report's tables, adds one housing
 * text and per-member details, and shows the result as text. The occupants form set in Run is read
 * again inside CreateReport, so CreateReport relies on Run having created it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Reports;
using System.Data;
using IXDARIA.SysaVio.Domain;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    /// <summary>
    /// Family-composition extract for social services, with housing text on the person's row and
    /// each member's work, citizenship, document and registration.
    /// </summary>
    [Report("ПХК.Справки.Выписки.Выписка о составе семьи (для соцзащиты)", "Выписка о составе семьи (для соцзащиты)")]
    public class Выписка_о_составе_семьи__в_соцзащиту_ : Report
    {
        /// <summary>
        /// Created in Run. CreateReport reads rbRegistered from it again, so the occupant choice
        /// shapes both the family-list query and the OTHER text.
        /// </summary>
        public fmLivReg occupants;
        /// <summary>
        /// Supplied through the constructor and shared by Run and CreateReport. It holds the
        /// family-list settings and the dsFamily tables that CreateReport copies from.
        /// </summary>
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Overwritten on every TableTo row, so only the last row decides whether the family
        /// section is built.
        /// </summary>
        private bool IsFall = false;

        public Выписка_о_составе_семьи__в_соцзащиту_(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            int? pid = Parameters["PersonID"].ToNullableInt();
            // Only the first non-archived registration is read. If none exists, fallReason is null
            // and the check passes.
            var fallReason = Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid }).FirstOrDefault();
            if (fallReason == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\nтак как он умер. Выберите справку о проживающих на день смерти.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            occupants = new fmLivReg
            {
                cbBirthPlace = { Visible = false },
                StartPosition = FormStartPosition.CenterParent,
            };

            // Closing the dialog with anything other than OK ends the report with nothing built.
            if (occupants.ShowDialog() != DialogResult.OK)
                return;

            // Only the registered-only option runs CheckPerson; the other options go straight to
            // building.
            if (occupants.rbRegistered.Checked)
                if (!_familyList.CheckPerson(pid, Parameters["FarmID"].ToNullableInt(), true))
                {
                    MessageBox.Show($"Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                        $" - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                        $" - Житель должен быть не выбывшим;\r\n" +
                        $" - Регистрация по месту пребывания не должна быть истекшей.\r\n", ReportTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            string info = "о составе семьи";
            // The last argument of GET_FAMILY_LIST is 1 for registered-only and 0 otherwise. The
            // {0}, {1} and {2} placeholders are left for the family list to fill. Run receives the
            // farm id, the person id and CreateReport as the callback.
            _familyList.EnableHeaderSwitch()
                .UseTitle("Справка " + info, "Выписка из похозяйственной книги", TypeTitle.Statement)
                .EnableNote()
                .UseGivenToText("в управление по социальной защите населения SOLDERIO.")
                .DisableOnDate()
                .UseFamilyMembersSource("SELECT * FROM GET_FAMILY_LIST({0}, {1}, '{2}', 0, 1, 0, " + (occupants.rbRegistered.Checked ? "1" : "0") + ");")
                .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }

        private void CreateReport()
        {
            // Called before any DataSet table is written, since every block below fills tables of
            // that DataSet.
            InitReportInstance();

            foreach (DataRow dr in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow drReport = DataSet.Tables["TableTo"].NewRow();
                drReport["FIO"] = dr["FIO"];
                // Without registered-only, the two texts are joined with ", ". With it, the word
                // "проживает" is removed from the living-place text and a space joins the two.
                drReport["OTHER"] = !occupants.rbRegistered.Checked ? dr["living_place_text"].ToString() + ", " + dr["register_place_text"].ToString() : dr["living_place_text"].ToString().Replace("проживает", "") + " " + dr["register_place_text"].ToString();
                drReport["BIRTHDATE"] = dr["BIRTHDATE"];
                drReport["TEMPFALL"] = dr["TEMPFALL"];
                drReport["DOCTYPE"] = dr["DOCTYPE"];
                DataSet.Tables["TableTo"].Rows.Add(drReport);
                // Compares the first five characters of OTHER to "Выбыл", ignoring case. A row
                // starting "выбыл ..." therefore sets IsFall.
                IsFall = String.Compare(Convert.ToString(drReport["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
            }


            // The key here is "FarmId", not "FarmID"; the value fills {0} of the first living
            // building's area query.
            var squareHouse = Database.ExecuteSQLScalar("SELECT first 1 b.SQUARE FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.FARM_ID = {0} and b.appointment = 3 and g.eliminated <> 1", new object[] { Parameters["FarmId"].ToNullableInt() });
            string housing = "";
            housing += "Общая площадь: ";
            // Without an area the label "Общая площадь: " is still printed, with nothing after it.
            if (squareHouse != null)
                housing += squareHouse.ToString() + " м.кв. ";

            // Collects heating titles from equipment ids 30 to 49 on the farm's buildings with
            // appointment 3, skipping archived equipment and eliminated buildings. Each title is
            // followed by ", ".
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
            while (r.Read())
                heatTypes += r.GetString(0) + ", ";
            // Same rule as the benefits extract: without a central type the text says central
            // heating is absent.
            if (heatTypes.ToUpper().IndexOf("ЦЕНТР") == -1)
                heatTypes += "централизованное отопление отсутствует, ";
            // Drops the trailing ", ". For example "печное, централизованное отопление
            // отсутствует, " ends up as "печное, централизованное отопление отсутствует".
            if (heatTypes.Length >= 2)
                heatTypes = heatTypes.Remove(heatTypes.Length - 2);

            // The fallback above means the heating part always has text after the label.
            housing += "Отопление: " + heatTypes + " ";

            // ExecuteScalar keeps only the first returned title, so with several buildings the
            // category comes from whichever row the server returns first.
            fbCommand = new FbCommand(string.Format(@"
        SELECT 
         c.TITLE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
         LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
        left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = {0} and b.appointment = 3 and g.eliminated <> 1", Parameters["FarmID"].ToNullableInt()), Database.Connection);
            var obj = fbCommand.ExecuteScalar();
            // A missing building or category gives null or DBNull, and then no category text is
            // added.
            if (obj != null && obj != DBNull.Value)
                housing += " Категория благоустройства: " + obj;

            // Housing goes only on the first TableTo row; an empty TableTo throws here.
            DataSet.Tables["TableTo"].Rows[0]["housing"] = housing;
            // When the last TableTo row marks the person as having left, no family members are
            // listed.
            if (!IsFall)
            {
                
                foreach (DataRow drFrom in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Members with an empty FAMILYRELATION are skipped and get no extra lookups.
                    if (Convert.ToString(drFrom["FAMILYRELATION"]) != "")
                    {
                        DataRow drTo = DataSet.Tables["Family"].NewRow();
                        drTo["FIO"] = drFrom["FIO"];
                        drTo["BIRTHDATE"] = drFrom["BIRTHDATE"];
                        drTo["FAMILYRELATION"] = drFrom["FAMILYRELATION"];
                        // Blank workplace and study names count as missing, so the join below
                        // never prints a lone ", ".
                        object workPlace = Database.ExecuteSQLScalar("select first 1 ol.org_name from person_work pw left join orgs_list ol on (ol.org_id = pw.work_place_id) where pw.archived = 0 and pw.person_id = " + drFrom["ID"].ToNullableInt());
                        if (workPlace != null && workPlace.ToString().Trim() == string.Empty)
                            workPlace = null;
                        object teachPlace = Database.ExecuteSQLScalar("select first 1 pt.teach_place from person_teaching pt where pt.archived = 0 and pt.person_id = " + drFrom["ID"].ToNullableInt());
                        if (teachPlace != null && teachPlace.ToString().Trim() == string.Empty)
                            teachPlace = null;
                        if (workPlace != null)
                            drTo["workplace"] = workPlace.ToString();
                        // Workplace and study are joined with ", "; either one alone is shown by
                        // itself.
                        if (teachPlace != null)
                            if (workPlace != null)
                                drTo["workplace"] = drTo["workplace"] + ", " + teachPlace.ToString();
                            else
                                drTo["workplace"] = teachPlace.ToString();
                        // Each member costs four extra queries here: work, study, citizenship and
                        // document. The person id is concatenated into the SQL text.
                        drTo["Citezenship"] = Database.ExecuteSQLScalar("select bc.title from persons p left join book_citezenship bc on (bc.id = p.citezenship_id) where p.id = " + drFrom["ID"].ToNullableInt());
                        // A null series or number becomes empty through coalesce. Series "1234"
                        // with number "567890" gives "1234 567890", and a missing series gives
                        // just the number.
                        drTo["IDNumberSeries"] = Database.ExecuteSQLScalar("select coalesce(pd.seria||' ', '')||coalesce(pd.number,'') from person_documents pd where pd.archived = 0 and pd.person_id = " + drFrom["ID"].ToNullableInt());
                        // The registration date and place are split across two lines with "\n\r".
                        drTo["regdate"] = drFrom["dr_reg_date"] + "\n\r" + drFrom["dr_reg"];
                        DataSet.Tables["Family"].Rows.Add(drTo);
                    }
                }
            }
            // Checked outside the IsFall block, so a person who has left also gets the "lives
            // alone" line.
            if (DataSet.Tables["Family"].Rows.Count == 0)
                DataSet.Tables["IsOne"].Rows.Add(new object[] { "Проживает один (одна)." });

            // These three tables are filled by the family list, not by this class, and they are
            // filled whether or not the person has left.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            // The finished DataSet is shown in the text export format.
            ShowReport(ReportExportFormat.TXT);
        }
    }
}
