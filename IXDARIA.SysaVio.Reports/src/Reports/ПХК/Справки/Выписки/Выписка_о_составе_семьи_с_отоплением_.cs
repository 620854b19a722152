/*
 * Produces the family-composition statement that also describes the dwelling. Run refuses the
 * report when the person's active registration has fall reason 3. It then asks through the
 * fmLivReg dialog whether to list registered or living occupants, checks the person in registered
 * mode, and configures the family form with CreateReport as its callback. CreateReport copies the
 * selected occupants and, unless the last of them reads as departed, copies the family members. It
 * then builds text rows for heating, water, category, sauna, house size and cooking from building
 * queries against the farm's buildings with appointment 3 that are not eliminated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using System.Windows.Forms;
using System.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [ReportAttribute("ПХК.Справки.Выписки.Выписка о составе семьи(с отоплением)", "Выписка о составе семьи(с отоплением)")]
    public class Выписка_о_составе_семьи_с_отоплением_ : Report
    {
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Kept as a field because CreateReport, which runs later through the callback, still reads
        /// which radio button was chosen.
        /// </summary>
        public fmLivReg occupants;
        /// <summary>
        /// Holds the result for the last TableTo row only, because the loop overwrites it on every
        /// row. It decides whether the Family and IsOne sections are built.
        /// </summary>
        private bool IsFall;

        public Выписка_о_составе_семьи_с_отоплением_(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {
            int? persId = Parameters["PersonID"].ToNullableInt();
            int? farmId = Parameters["FarmID"].ToNullableInt();
            

            // FirstOrDefault yields null when there is no unarchived registration, so the check
            // passes and only a value of exactly 3 stops the report.
            int? resultCheck = Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid = persId }).FirstOrDefault();
            if (resultCheck == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\nтак как он умер. Выберите справку о проживающих на день смерти.",
                        "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
            // The birth-place option is hidden for this report. Any result other than OK ends Run
            // without building anything.
            occupants = new fmLivReg();
            occupants.cbBirthPlace.Visible = false;
            occupants.StartPosition = FormStartPosition.CenterParent;
            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The registration, departure and expiry conditions listed in the message are enforced
            // only in registered mode.
            if (occupants.rbRegistered.Checked)
            {
                if (!_familyList.CheckPerson(persId, farmId, true))
                {
                    MessageBox.Show("Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                        " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n"+
                        " - Житель должен быть не выбывшим;\r\n"+
                        " - Регистрация по месту пребывания не должна быть истекшей.\r\n", 
                        ReportTitle, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Hand);
                    return;
                }
            }

            // The concatenated text keeps the {0}, {1} and '{2}' placeholders for the form to
            // fill. The last argument becomes 1 in registered mode and 0 otherwise.
            _familyList
                .UseTitle("Справка о составе семьи", "Выписка о составе семьи из похозяйственной книги", TypeTitle.Statement)
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(string.Concat("SELECT * FROM GET_FAMILY_LIST({0}, {1}, '{2}', 0, 1, 0, ", occupants.rbRegistered.Checked ? "1" : "0", ");"))
                .Run(this, farmId, persId, CreateReport);
        }
        

        

        private void CreateReport()
        {
            InitReportInstance();
            
						// Each occupant the form selected is turned into one TableTo row.
						foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
						{
							DataRow reportRow = DataSet.Tables["TableTo"].NewRow();
							reportRow["FIO"] = row["FIO"];
                    // In living mode the texts are joined with ", ". In registered mode the word
                    // "проживает" is removed first and a space is used: "проживает в доме" +
                    // "рег." gives " в доме рег.".
                    if (!occupants.rbRegistered.Checked)
                    {
                        reportRow["OTHER"] = row["living_place_text"].ToString() + ", " +
                        row["register_place_text"].ToString();
                    }
                    else
                    {
                        reportRow["OTHER"] = row["living_place_text"].ToString().Replace("проживает", "") + " " +
                                             row["register_place_text"].ToString();
                    }
							reportRow["BIRTHDATE"] = row["BIRTHDATE"];
							reportRow["TEMPFALL"] = row["TEMPFALL"];
							DataSet.Tables["TableTo"].Rows.Add(reportRow);
							// This is a case-insensitive match on the first 5 characters. An OTHER
							// text starting "выбыл ..." compares as 0 and sets IsFall to true.
							IsFall = String.Compare(Convert.ToString(reportRow["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
						}

						// A departed last occupant skips both the family list and the "lives
						// alone" row.
						if (!IsFall)
						{
							foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
							{
								// Members with an empty FAMILYRELATION are left out, and their
								// OTHER comes from SOCGUARD_OTHER.
								if (Convert.ToString(row["FAMILYRELATION"]) != "")
								{
									DataRow reportRow = DataSet.Tables["Family"].NewRow();
									reportRow["FIO"] = row["FIO"];
									reportRow["OTHER"] = row["SOCGUARD_OTHER"];
									reportRow["BIRTHDATE"] = row["BIRTHDATE"];
									reportRow["FAMILYRELATION"] = row["FAMILYRELATION"];
									reportRow["HEADRELATION"] = row["HEADRELATION"];
									reportRow["TEMPFALL"] = row["TEMPFALL"];
									DataSet.Tables["Family"].Rows.Add(reportRow);
								}
							}
							// The IsOne row appears only when no member with a relation was
							// copied.
							if (DataSet.Tables["Family"].Rows.Count == 0)
							{
								DataRow row = DataSet.Tables["IsOne"].NewRow();
								row["TEXT"] = "Проживает один(а).";
								DataSet.Tables["IsOne"].Rows.Add(row);
							}
						}
            // Heating is taken from equipment ids 30 to 49 on the farm's live buildings with
            // appointment 3.
            String sqlText =
                @"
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
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1";
            FbCommand fbMainCmd = new FbCommand(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            using (FbDataReader fbMainReader = fbMainCmd.ExecuteReader())
            {
                String heatText = String.Empty;
                while (fbMainReader.Read())
                {
                    // The titles are joined with a trailing ", " that is trimmed below.
                    heatText = heatText + fbMainReader.GetString(0) + ", ";
                }
                // When no title contains "ЦЕНТР", the absence phrase is appended. "печное, "
                // becomes "печное, централизованное отопление отсутствует" after trimming. Because
                // of this, the Heating row is added even when the query returns nothing.
                if (heatText.ToUpper().IndexOf("ЦЕНТР") == -1)
                {
                    heatText += "централизованное отопление отсутствует, ";
                }
                // Removes the final ", " left by the join.
                if (heatText.Length >= 2)
                {
                    heatText = heatText.Remove(heatText.Length - 2);
                }
                if (heatText != String.Empty)
                {
                    DataSet.Tables["Heating"].Rows.Add(heatText);
                }
            }

            // Water supply uses the same join with equipment ids 10 to 29. Here there is no
            // fallback phrase, so no rows means no Water row.
            sqlText = @"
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
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1";
            fbMainCmd = new FbCommand(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            using (FbDataReader fbMainReader = fbMainCmd.ExecuteReader())
            {
                String heatText = String.Empty;
                while (fbMainReader.Read())
                {
                    heatText = heatText + fbMainReader.GetString(0) + ", ";
                }
                if (heatText.Length >= 2)
                {
                    heatText = heatText.Remove(heatText.Length - 2);
                }
                if (heatText != String.Empty)
                {
                    DataSet.Tables["Water"].Rows.Add(heatText);
                }
            }
						//категория
						sqlText = @"
        SELECT 
         c.TITLE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
         LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
        left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = {0} and b.appointment = 3 and g.eliminated <> 1";
						FbCommand command = new FbCommand(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()), Database.Connection);
						// ExecuteScalar keeps only the first column of the first building's
						// category. A null or DBNull result adds no CATEGORY row.
						var val = command.ExecuteScalar();
						if (val != null && val != DBNull.Value)
						{
							DataSet.Tables["CATEGORY"].Rows.Add(val);
						}
						// наличие бани
						if ((int)Database
							.ExecuteSQLScalar(@"select
                                                  count(b.gid) 
                                                  from
                                                    lands_item li
                                                    left join mp_general g on (li.gid = g.parent_id)
                                                    left join mp_buildings b on (g.id = b.gid)
                                                  where
                                                    li.general_id = " + Parameters["FarmID"].ToNullableInt() + " and b.buildings_id = 6") > 0)
						{
							// Added when at least one building with buildings_id 6 is counted
							// under the farm's land items.
							DataSet.Tables["Sauna"].Rows.Add("Имеется баня.");
						}
            // площадь и год постройки

            string houseSquare = "";
            // Year, area, floor count and room count of the farm's live buildings with appointment
            // 3.
            sqlText = "SELECT b.EXPLOITATION_YEAR, b.SQUARE, b.FLOOR_COUNT, b.room_count " +
                      "FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.FARM_ID = {0} and b.appointment = 3 and g.eliminated <> 1";
            using (var sqlReader = Database.ExecuteSQL(String.Format(sqlText, Parameters["FarmID"].ToNullableInt())))
            {
              // Only the first building returned is read. Each non-empty value adds one labelled
              // line ending in "\r\n".
              if (sqlReader.Read())
              {
                  if (sqlReader.GetString(0) != "")
                  {
                      houseSquare = houseSquare + "Год постройки : " + sqlReader.GetString(0) + "\r\n";
                  }
                  if (sqlReader.GetString(1) != "")
                  {
                      houseSquare = houseSquare + "Общая площадь : " + sqlReader.GetString(1) + "\r\n";
                  }
                  if (sqlReader.GetString(2) != "")
                  {
                      houseSquare = houseSquare + "Количество этажей : " + sqlReader.GetString(2) + "\r\n";
                  }
                  if (sqlReader.GetString(3) != "")
                  {
                      houseSquare = houseSquare + "Количество комнат : " + sqlReader.GetString(3) + "\r\n";
                  }
              }
            }
            fbMainCmd.Dispose();

            // Builds the building-type title plus ", Форма собственности: " and the ownership
            // title. If the ownership title is null, the concatenation inside COALESCE is null, so
            // that whole suffix drops out.
            object val1 = Database.ExecuteSQLScalar(
                "select coalesce(bb.title, '')||coalesce(', Форма собственности: '||bht.title, '') from " +
                "rep_base_farm_house_gid({0}) fb left join mp_buildings b on (fb.gid = b.gid) " +
                "left join mp_book_buildings bb on (bb.id = b.buildings_id) " +
                "left join book_housing_types bht on (bht.id = b.phk_housing_type)",
                Parameters["FarmID"].ToNullableInt());
            if (val1 != null && val1 != DBNull.Value)
            { 
                // The type line goes above the year and area lines.
                houseSquare = val1.ToString() + "\r\n" + houseSquare;
            }
            // One Square row is always added, holding an empty Summary when nothing was found.
            DataSet.Tables["Square"].Rows.Add().SetField("Summary", houseSquare);
            // тип кухонного очага
            sqlText = @"
        SELECT 
         h.TITLE AS HEAT_TYPE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_EQUIPMENTS e ON e.GID = b.GID
         LEFT JOIN BOOK_HOUSING_EQUIPMENT h ON (h.ID = e.EQUIPMENT_ID)
         left join mp_general g on (g.id = b.gid)
        WHERE
         b.farm_id = {0} and b.appointment = 3
         AND e.EQUIPMENT_ID BETWEEN 70 AND 89
         AND COALESCE(e.ARCHIVED, 0) = 0 and g.eliminated <> 1";
            // Cooking uses equipment ids 70 to 89, with the same join and trim as water.
            fbMainCmd = new FbCommand(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            using (FbDataReader fbMainReader = fbMainCmd.ExecuteReader())
            {
                String heatText = String.Empty;
                while (fbMainReader.Read())
                {
                    heatText = heatText + fbMainReader.GetString(0) + ", ";
                }
                if (heatText.Length >= 2)
                {
                    heatText = heatText.Remove(heatText.Length - 2);
                }
                if (heatText != String.Empty)
                {
                    DataSet.Tables["Cooking"].Rows.Add(heatText);
                }
            }
            
						// The form fills the shared responsible, base and header tables before the
						// preview opens.
						_familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            
            ShowReport(ReportExportFormat.PrintPreview, true);
        }
		}
}
