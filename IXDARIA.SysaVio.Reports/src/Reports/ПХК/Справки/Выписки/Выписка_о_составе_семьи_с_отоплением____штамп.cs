/*
 * Builds the stamped variant of the family-composition statement with heating information. Run
 * matches the unstamped version: it refuses fall reason 3, asks for registered or living mode,
 * checks the person in registered mode, and passes CreateReport to the family form. CreateReport
 * adds the farm's address text to each occupant row and, unless the last occupant reads as
 * departed, puts the selected person first in the family list, followed by relatives. The dwelling
 * section fills Heating, Water, CATEGORY and Sauna rows, and gathers area, rooms and the house
 * description into one "square" row. There is no cooking section here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [ReportAttribute("ПХК.Справки.Выписки.Выписка о составе семьи(с отоплением, штамп)", "Выписка о составе семьи(с отоплением, штамп)")]
    public class Выписка_о_составе_семьи_с_отоплением____штамп : Report
    {
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Read again in CreateReport to choose how OTHER is composed.
        /// </summary>
        public fmLivReg occupants;
        /// <summary>
        /// Overwritten for each TableTo row, so only the last row's departure text counts.
        /// </summary>
        private bool IsFall;

        public Выписка_о_составе_семьи_с_отоплением____штамп(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        public override void Run()
        {

            int? persId = Parameters["PersonID"].ToNullableInt();
            int? farmId = Parameters["FarmID"].ToNullableInt();

            // No unarchived registration gives null and lets the report continue. Only fall reason
            // 3 stops it.
            int? resultCheck = Database.Query<int?>("SELECT p.FALL_REASON_ID FROM PERSON_REGISTRATION p WHERE p.ARCHIVED = 0 AND p.PERSON_ID = @pid", new { pid = persId }).FirstOrDefault();
            if (resultCheck == 3)
            {
                MessageBox.Show("Невозможно выдать справку о составе семьи для данного человека\r\nтак как он умер. Выберите справку о проживающих на день смерти.",
                        "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Cancelling the dialog ends Run with no report.
            occupants = new fmLivReg();
            occupants.cbBirthPlace.Visible = false;
            occupants.StartPosition = FormStartPosition.CenterParent;
            if (occupants.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // CheckPerson is applied only when the registered option is chosen.
            if (occupants.rbRegistered.Checked)
            {
                if (!_familyList.CheckPerson(persId, farmId, true))
                {
                    MessageBox.Show(
                        "Невозможно выдать справку на данного жителя, так как он не отвечает следующим условиям:\r\n" +
                        " - Житель должен быть зарегистрирован в текущем хозяйстве (должна быть указана дата регистрации и адрес должен совпадать с адресом хозяйства);\r\n" +
                        " - Житель должен быть не выбывшим;\r\n" +
                        " - Регистрация по месту пребывания не должна быть истекшей.\r\n",
                        ReportTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return;
                }
            }

            // The {0}, {1} and '{2}' placeholders stay in the text for the form. The last flag is
            // 1 for registered and 0 for living.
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
            // One command on the shared connection and transaction is reused, with its CommandText
            // swapped, for the address, name and relation lookups below.
            FbCommand fbMainCmd = new FbCommand();
            fbMainCmd.Connection = Database.Connection;
            fbMainCmd.Transaction = Database.Transaction;

						foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
						{
							DataRow reportRow = DataSet.Tables["TableTo"].NewRow();
							reportRow["FIO"] = row["FIO"];
                // Living mode joins the texts with ", ". Registered mode removes "проживает" and
                // joins with a space.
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
	
							// Fetches the farm's address id and then its text through
							// get_address_text(id, 1). Both depend only on FarmID, so every
							// occupant row gets the same ADDRESS.
							fbMainCmd.CommandText = "select address_id from pkniga_farms where id = " + Parameters["FarmID"].ToNullableInt();
							var addressId = fbMainCmd.ExecuteScalar();
	
							fbMainCmd.CommandText = "select text from get_address_text(" + addressId + ", 1)";
							reportRow["ADDRESS"] = fbMainCmd.ExecuteScalar();

							DataSet.Tables["TableTo"].Rows.Add(reportRow);
							// Compares the first 5 characters case-insensitively, so any OTHER
							// starting "Выбыл" sets IsFall.
							IsFall = String.Compare(Convert.ToString(reportRow["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
						}

						// When IsFall is true, the Family and IsOne tables stay empty.
						if (!IsFall)
						{
                // For each occupant row, one Family row is added for the selected PersonID. Its
                // name is joined from persons, OTHER is the occupant's registration text, and
                // FAMILYRELATION is the first column from GET_REP_RELATION(person, farm).
                foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
                {
                    DataRow reportRow = DataSet.Tables["Family"].NewRow();

                    fbMainCmd.CommandText = "select (surname||' '||name||' '||patronymic) from persons where id = " + Parameters["PersonID"].ToNullableInt();
                    reportRow["FIO"] = fbMainCmd.ExecuteScalar();
                    reportRow["OTHER"] = (row["register_place_text"]).ToString();
                    reportRow["BIRTHDATE"] = row["BIRTHDATE"];
                    fbMainCmd.CommandText = "select * from GET_REP_RELATION(" + Parameters["PersonID"].ToNullableInt() + ", " +
                                            Parameters["FarmID"].ToNullableInt() + ")";
                    reportRow["FAMILYRELATION"] = fbMainCmd.ExecuteScalar();
                    reportRow["TEMPFALL"] = row["TEMPFALL"];

                    DataSet.Tables["Family"].Rows.Add(reportRow);
                }
                // Relatives follow, skipping any with an empty FAMILYRELATION.
                foreach (DataRow row in _familyList.dsFamily.Tables["Family"].Rows)
                {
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
                // Because the first loop adds a row per occupant, "lives alone" appears only when
                // TableTo is empty and no relative has a relation.
                if (DataSet.Tables["Family"].Rows.Count == 0)
                {
                    DataRow row = DataSet.Tables["IsOne"].NewRow();
                    row["TEXT"] = "Проживает один(а).";
                    DataSet.Tables["IsOne"].Rows.Add(row);
                }
            }
            // Heating covers equipment ids 30 to 49. When no title contains "ЦЕНТР", the absence
            // phrase is appended, so a Heating row is always produced.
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
            FbCommand fbMainCmd2 = new FbCommand(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            using (FbDataReader fbMainReader = fbMainCmd2.ExecuteReader())
            {
                String heatText = String.Empty;
                while (fbMainReader.Read())
                {
                    heatText = heatText + fbMainReader.GetString(0) + ", ";
                }
                if (heatText.ToUpper().IndexOf("ЦЕНТР") == -1)
                {
                    heatText += "централизованное отопление отсутствует, ";
                }
                // Drops the trailing ", " from the join, so "печное, " becomes "печное".
                if (heatText.Length >= 2)
                {
                    heatText = heatText.Remove(heatText.Length - 2);
                }
                if (heatText != String.Empty)
                {
                    DataSet.Tables["Heating"].Rows.Add(heatText);
                }
            }

            // Water covers ids 10 to 29. An empty result adds no Water row.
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
            fbMainCmd2 = new FbCommand(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()), Database.Connection, Database.Transaction);
            using (FbDataReader fbMainReader = fbMainCmd2.ExecuteReader())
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
						// Only the first category value is used, and null or DBNull adds no row.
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
							// Added when the count of buildings with buildings_id 6 under the
							// farm's land items is above zero.
							DataSet.Tables["Sauna"].Rows.Add("Имеется баня.");
						}
            // Only the first live residential building is read. Its area and room count go into
            // the "square" row as raw values.
            sqlText = "SELECT b.SQUARE, b.room_count FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.FARM_ID = {0} and b.appointment = 3 and g.eliminated <> 1";
            FbDataReader fbMainReader2 = Database.ExecuteSQL(String.Format(sqlText, Parameters["FarmID"].ToNullableInt()));
            if (fbMainReader2.Read())
            {
                    DataRow row = DataSet.Tables["square"].Rows.Add();
                    row["square"] = fbMainReader2.GetValue(0);
                    row["rooms"] = fbMainReader2.GetValue(1);
            }
            // Closed explicitly because this reader is not wrapped in a using block.
            fbMainReader2.Close();

            fbMainCmd2.Dispose();

            // Gives the building-type title, followed by the ownership form when one exists.
            object val1 = Database.ExecuteSQLScalar(
                "select coalesce(bb.title, '')||coalesce(', Форма собственности: '||bht.title, '') from " +
                "rep_base_farm_house_gid({0}) fb left join mp_buildings b on (fb.gid = b.gid) " +
                "left join mp_book_buildings bb on (bb.id = b.buildings_id) " +
                "left join book_housing_types bht on (bht.id = b.phk_housing_type)",
                Parameters["FarmID"].ToNullableInt());
            if (val1 != null && val1 != DBNull.Value)
            {
                // When the area query found no building, an empty row is created so the house text
                // still has a place.
                if (DataSet.Tables["square"].Rows.Count == 0)
                {
                    DataSet.Tables["square"].Rows.Add();
                }
                DataSet.Tables["square"].Rows[0]["house"] = val1.ToString();
            }
            // The shared tables are filled last, right before the preview.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);

            ShowReport(ReportExportFormat.PrintPreview, true);
        }
    }
}
