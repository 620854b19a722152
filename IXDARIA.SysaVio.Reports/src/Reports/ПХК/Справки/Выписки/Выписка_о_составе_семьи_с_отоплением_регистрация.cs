/*
 * Builds a family-composition extract for one person in a farm, adding the house's heating,
 * cooking, area, room count, building type and category. Run reads the PersonID and FarmID
 * parameters and stops with a warning when the person's non-archived registration has
 * FALL_REASON_ID 3. It then asks through the fmLivReg dialog which mode to use. It hands
 * _familyList a GET_FAMILY_LIST source carrying that mode, with CreateReport as the callback.
 * CreateReport copies _familyList.dsFamily rows into the report DataSet, queries MP_BUILDINGS for
 * the farm, fills the responsible, base and header tables and exports to Excel. The occupants
 * dialog is shared state: CreateReport reads its radio button, so the dialog must have been shown
 * first.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Выписка о составе семьи(с отоплением, регистрация)", "Выписка о составе семьи(с отоплением, регистрация)")]
    public class Выписка_о_составе_семьи_с_отоплением_регистрация : Report
    {
       /// <summary>
       /// Created and shown in Run; CreateReport reads rbRegistered from it to choose how the OTHER
       /// text is formatted.
       /// </summary>
       public fmLivReg occupants;
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Reassigned for every TableTo row, so only the last row copied decides whether the family
        /// block is filled.
        /// </summary>
        private bool IsFall;

        public Выписка_о_составе_семьи_с_отоплением_регистрация(fmFamilyList familyList)
        {
            this._familyList = familyList;
        }

        public override void Run()
        {

            int? personId = this.Parameters["PersonID"].ToNullableInt();
            int? farmId = this.Parameters["FarmID"].ToNullableInt();
            // FirstOrDefault yields null when the person has no non-archived registration, and
            // null never equals 3, so the report continues; with several such rows only the first
            // is checked.
            var fall_reason = this.Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid = personId}).FirstOrDefault();

            if (fall_reason == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\n" +
                    "так как он умер. Выберите справку о проживающих на день смерти.",
                    "Внимание",  MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            occupants = new fmLivReg()
            {
                cbBirthPlace = {Visible = false},
                StartPosition = FormStartPosition.CenterParent
            };

            // Any result other than OK, including closing the dialog, cancels the report without
            // touching _familyList.
            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // CheckPerson runs only in registered mode; the other mode skips these conditions.
            if (occupants.rbRegistered.Checked && !_familyList.CheckPerson(personId, farmId, true))
            {
                MessageBox.Show
                    (
                        "Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r" +
                        "\n" +
                        " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r" +
                        "\n" +
                        " - Житель должен быть не выбывшим;\r" +
                        "\n" +
                        " - Регистрация по месту пребывания не должна быть истекшей.\r" +
                        "\n",
                        ReportTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                return;
            }

            // The doubled braces leave literal {0}, {1} and '{2}' placeholders for _familyList to
            // fill; the last argument is 1 in registered mode, e.g. "... 0, 1, 0, 1);", otherwise
            // 0.
            _familyList
                .UseTitle("Выписка из похозяйственной книги")
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource($"SELECT * FROM GET_FAMILY_LIST({{0}}, {{1}}, '{{2}}', 0, 1, 0, {(occupants.rbRegistered.Checked ? "1" : "0")});")
                .Run(this, farmId, personId, CreateReport);
        }
        /// <summary>
        /// Callback invoked by _familyList.Run after dsFamily has been filled; it only reads
        /// dsFamily and writes the report DataSet.
        /// </summary>
        private void CreateReport()
        {
            InitReportInstance();

            foreach (DataRow row  in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow rowTo = DataSet.Tables["TableTo"].NewRow();
                rowTo["FIO"] = row["FIO"];
                // In the other mode the texts are joined with ", "; in registered mode "проживает"
                // is cut out and a space is used, so "проживает ул. Мира" and "рег." become " ул.
                // Мира рег.".
                rowTo["OTHER"] = !occupants.rbRegistered.Checked ? $"{row["living_place_text"]}, {row["register_place_text"]}" : $"{row["living_place_text"].ToString().Replace("проживает", "")} {row["register_place_text"].ToString()}";
                rowTo["BIRTHDATE"] = row["BIRTHDATE"];
                rowTo["TEMPFALL"] = row["TEMPFALL"];
                rowTo["DOCTYPE"] = row["DOCTYPE"];
                // After the row is added, its OTHER text is tested case-insensitively on its first
                // five characters only.
                DataSet.Tables["TableTo"].Rows.Add(rowTo);
                //Если человек выбыл, скрывать блок с составом семьи.
                IsFall = string.Compare(Convert.ToString(rowTo["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;

            }
            // When the last person has left, Family and IsOne stay empty, so neither block gets
            // data.
            if (!IsFall)
            {
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
                    // Convert.ToString turns DBNull into "", so members with a null or empty
                    // FAMILYRELATION are skipped.
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        DataRow rowFamily = DataSet.Tables["Family"].NewRow();
                        rowFamily["FIO"] = row["FIO"];
                        rowFamily["OTHER"] = row["SOCGUARD_OTHER"];
                        rowFamily["BIRTHDATE"] = row["BIRTHDATE"];
                        rowFamily["FAMILYRELATION"] = row["FAMILYRELATION"];
                        rowFamily["HEADRELATION"] = row["HEADRELATION"];
                        rowFamily["TEMPFALL"] = row["TEMPFALL"];
                        rowFamily["DOCTYPE"] = row["DOCTYPE"];
                        rowFamily["reg"] = row["full_reg"];
                        DataSet.Tables["Family"].Rows.Add(rowFamily);
                    }
                }

                // IsOne gets its single text row only when no relative was kept, so the report
                // never shows both.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    DataRow rowFamily = DataSet.Tables["IsOne"].NewRow();
                    rowFamily["TEXT"] = @"Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(rowFamily);
                }
            }

           


            // Collects equipment titles with ids 30–49 for the farm's buildings of appointment 3,
            // leaving out archived equipment and eliminated buildings.
            string sql =
            @"
        SELECT 
         h.TITLE AS HEAT_TYPE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_EQUIPMENTS e ON e.GID = b.GID
         LEFT JOIN BOOK_HOUSING_EQUIPMENT h ON (h.ID = e.EQUIPMENT_ID)
        left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = @farmId and b.appointment = 3
         AND e.EQUIPMENT_ID BETWEEN 30 AND 49
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1";
            // Runs inside the report's transaction, with FarmID bound as a parameter.
            var heatingCommand = new FbCommand(sql, Database.Connection, Database.Transaction);
            heatingCommand.Parameters.AddWithValue("@farmId", Parameters["FarmID"]);
            FbDataReader fbDataReader = heatingCommand.ExecuteReader();
            // Titles are joined with ", " and the trailing separator is cut, so "Газ, " plus
            // "Печь, " gives "Газ, Печь".
            string sHeating = string.Empty;
            while (fbDataReader.Read())
            {
                sHeating += fbDataReader.GetString(0) + ", ";
            }
            if (sHeating.Length >= 2)
            {
                sHeating = sHeating.Remove(sHeating.Length - 2);
            }
            // Heating gets a row only when at least one title was read.
            if (sHeating != string.Empty)
            {
                DataSet.Tables["Heating"].Rows.Add(sHeating);
            }
            // The reader is closed before the same variable is reused for the next query.
            fbDataReader.Close();
            fbDataReader.Dispose();

            // FarmID is formatted straight into the SQL text rather than bound as a parameter.
            sql = "SELECT b.SQUARE, b.room_count FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.FARM_ID = {0} and b.appointment = 3 and g.eliminated <> 1";
            fbDataReader = Database.ExecuteSQL(string.Format(sql, Parameters["FarmID"]));
            // Only the first matching building is read; its square and room count fill one new
            // square row.
            if (fbDataReader.Read())
            {
                DataRow row = DataSet.Tables["square"].Rows.Add();
                row["square"] = fbDataReader.GetValue(0);
                row["rooms"] = fbDataReader.GetValue(1);
            }
            fbDataReader.Close();


            //выводим информацию о доме:

            var buildingInfo = Database.ExecuteSQLScalar(@"select coalesce(bb.title,'')||coalesce(', Форма собственности: '||bht.title, '') " + 
																"from rep_base_farm_house_gid({0}) fb " + 
																"left join mp_buildings b on (fb.gid = b.gid) " +
																"left join mp_book_buildings bb on (bb.id = b.buildings_id) " + 
																"left join book_housing_types bht on (bht.id = b.phk_housing_type)", Parameters["FarmID"]);

                // Firebird's || yields NULL when one side is NULL, so a missing ownership type
                // drops the whole suffix. If the area query found no building, an empty square row
                // is created first so the house text still has row 0.
                if (buildingInfo != null && buildingInfo != DBNull.Value)
                {
                    if (DataSet.Tables["square"].Rows.Count == 0)
                    {
                        DataSet.Tables["square"].Rows.Add();
                    }
                    DataSet.Tables["square"].Rows[0]["house"] = buildingInfo.ToString();
                }


            // Same shape as the heating query but with equipment ids 70–89; the result goes to
            // Cooking, reusing the sHeating buffer after clearing it.
            sql = @"
         SELECT 
         h.TITLE AS HEAT_TYPE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_EQUIPMENTS e ON e.GID = b.GID
         LEFT JOIN BOOK_HOUSING_EQUIPMENT h ON (h.ID = e.EQUIPMENT_ID)
         left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = @farmId and b.appointment = 3
         AND e.EQUIPMENT_ID BETWEEN 70 AND 89
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1";
            var cookingCommand = new FbCommand(sql, Database.Connection, Database.Transaction);
            cookingCommand.Parameters.AddWithValue("@farmId", Parameters["FarmID"]);
            fbDataReader = cookingCommand.ExecuteReader();
            sHeating = string.Empty;
            while (fbDataReader.Read())
            {
                sHeating += fbDataReader.GetString(0) + ", ";
            }
            if (sHeating.Length >= 2)
            {
                sHeating = sHeating.Remove(sHeating.Length - 2);
            }
            if (sHeating != string.Empty)
            {
                DataSet.Tables["Cooking"].Rows.Add(sHeating);
            }
            fbDataReader.Close();
            fbDataReader.Dispose();


            sql = @"
         SELECT 
         c.TITLE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
         LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
        left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = @farmId and b.appointment = 3 and g.eliminated <> 1";
            // ExecuteScalar takes the first column of the first row; the LEFT JOINs can make it
            // DBNull, and no building gives null.
            var categoryCommand = new FbCommand(sql, Database.Connection);
            categoryCommand.Parameters.AddWithValue("@farmId", Parameters["FarmID"]);
            object category = categoryCommand.ExecuteScalar();
            if (category != null && category != DBNull.Value)
            {
                DataSet.Tables["CATEGORY"].Rows.Add(category);
            }

            // _familyList fills the responsible, base and header tables into this report's DataSet
            // before the Excel export.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            ShowReport(ReportExportFormat.Excel);
        }
    }
}
