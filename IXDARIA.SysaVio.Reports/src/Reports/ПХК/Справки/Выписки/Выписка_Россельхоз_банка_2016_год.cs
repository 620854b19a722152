/*
 * Builds a household-book extract report: it fills the tables of the report DataSet with family
 * members, livestock, land, housing, cadastre numbers and machinery, then shows the report
 * modally. CreateReport drives the whole process and must start with InitReportInstance before any
 * table or component is touched. The land and livestock sections are lists of SummaryListData rows
 * ordered by SortIndex, each holding a value at mid-year points of three consecutive years plus
 * today. A null value prints as a blank cell, so most sums turn a zero back into null. Family data
 * comes from the family list form's DataSet; the rest comes from Firebird queries keyed by the
 * FarmID parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using IXDARIA.Core.Reports;
using FirebirdSql.Data.FirebirdClient;
using Dapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
	/// <summary>
	/// Registers the report under a menu path and a display title. It inherits the section builders
	/// and data shapes of ВыпискаизПКкредит3 and overrides only the parts whose layout differs for
	/// this form.
	/// </summary>
	[Report("ПХК.Справки.Выписки.Выписка Россельхоз банка 2016 год",
		"Выписка для Россельхозбанка (2016 год)")]
	public class Выписка_Россельхоз_банка_2016_год : ВыпискаизПКкредит3
	{
		/// <summary>
		/// Reuses the family list form given by the caller, whose datasets and parameters feed
		/// every section of CreateReport.
		/// </summary>
		public Выписка_Россельхоз_банка_2016_год(fmFamilyList familyList)
			: base(familyList)
		{
			// Sets the window title on the family list, turns the note on and the header switch
			// off, so the user sees this report's own options before generating it.
			FamilyList.UseTitle("Выписка для Россельхозбанка (2016 год)").EnableNote().DisableHeaderSwitch();
		}

		/// <summary>
		/// Fills the report tables section by section and ends with ShowReport, so every table has
		/// to be complete before the last line runs. The order of the housing steps matters: the
		/// user's answer can hide the housing bands, and a farm with no house hides them again
		/// whatever the answer was.
		/// </summary>
		protected override void CreateReport()
		{
			// Has to run first, because DataSet and the components switched off below only exist
			// once the report instance is created.
			InitReportInstance();
			// Answering No hides all three housing bands; the house data is still loaded further
			// down but does not print.
			if (MessageBox.Show("Выводить на печать данные о жилищном фонде?", "Выписка из похозяйственной книги", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
			{
				this.SetComponentEnabled("HousingHeader", false);
				this.SetComponentEnabled("HousingData", false);
				this.SetComponentEnabled("HousingData2", false);
			}

			// Shared with the family loop below: the row begun here for the head of the family
			// fills slot 1 of the first four-person Family row, and that loop keeps writing into
			// the same row.
			DataRow row = null;
			var owner_exclusion = false;
			// Each TableTo row goes into TableTo and starts a Family row, so with several TableTo
			// rows only the last Family row is carried on. The sex lookup uses the PersonID
			// parameter, not the current row.
			foreach (DataRow r in FamilyList.dsFamily.Tables["TableTo"].Rows)
			{
				var row_to = DataSet.Tables["TableTo"].NewRow();
				row_to["FIO"] = r["FIO"];
				DataSet.Tables["TableTo"].Rows.Add(row_to);
				// Case-insensitive test of the first five characters of OTHER. Only the value from
				// the last row is kept, and when it matches, the family members are not added.
				owner_exclusion = string.Compare(Convert.ToString(r["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
				row = DataSet.Tables["Family"].NewRow();
				row["FIO1"] = r["FIO"];
				row["BIRTHDATE1"] = r["BIRTHDATE"];
				row["HEADRELATION1"] = "записан первым";
				row["SEX1"] = Database.ExecuteSQLScalar(@"select (case(p.sex) when 0 then 'женский' when 1 then 'мужской' else '' end) from persons p where p.id = " + Convert.ToInt64(Parameters["PersonID"]));
			}

			if (!owner_exclusion)
			{
				// Starts at 1 because slot 1 already holds the head of the family. A Family row
				// holds four people in column sets FIO1..FIO4 and so on. Example with five related
				// members: members 1–3 fill slots 2–4, the row is added and the counter goes back
				// to 0; members 4 and 5 open a new row in slots 1–2, and the switch below adds
				// that partial row.
				int person_count = 1;
				foreach (DataRow r in FamilyList.dsFamily.Tables["Family"].Rows)
				{
					// Only people with a non-empty FAMILYRELATION are listed, so the head, whose
					// row already went in through TableTo, is not repeated.
					if (Convert.ToString(r["FAMILYRELATION"]) != "")
					{
						// A counter of 0 means the previous row was just added, so the next person
						// starts a fresh row in slot 1.
						if (person_count == 0)
						{
							row = DataSet.Tables["Family"].NewRow();
						}
						person_count++;
						row[@"FIO" + person_count.ToString()] = r["FIO"];
						row[@"BIRTHDATE" + person_count.ToString()] = r["BIRTHDATE"];
						row[@"HEADRELATION" + person_count.ToString()] = r["HEADRELATION"];
						row[@"SEX" + person_count.ToString()] = Database.ExecuteSQLScalar(@"select (case(p.sex) when 0 then 'женский' when 1 then 'мужской' else '' end) from persons p where p.id = " + r["ID"].ToString());
						if (person_count == 4)
						{
							person_count = 0;
							DataSet.Tables["Family"].Rows.Add(row);
						}
					}
				}
				// Adds the last, partly filled row. With a counter of 0 that row was already added
				// inside the loop. If no family member qualified, the counter stays at 1 and the
				// row with the head alone is added here.
				switch (person_count)
				{
					case 4:
					case 0:
						break;
					default:
						DataSet.Tables["Family"].Rows.Add(row);
						break;
				}
			}

			DataRow dr_cat = null;
			// Copies the livestock rows built by GetListCattle into the Cattle table field by
			// field, keeping SortIndex so the report can order them.
			foreach (var r in GetListCattle())
			{
				dr_cat = DataSet.Tables["Cattle"].NewRow();
				dr_cat["Title"] = r.Title;
				dr_cat["OnYear1"] = r.OnYear1Value;
				dr_cat["OnYear2"] = r.OnYear2Value;
				dr_cat["OnYear3"] = r.OnYear3Value;
				dr_cat["OnDateNow"] = r.OnDateNowValue;
				dr_cat["SortIndex"] = r.SortIndex;
				DataSet.Tables["Cattle"].Rows.Add(dr_cat);
			}

			DataRow dr_land = null;
			// Copies the land rows from GetLandFarming into the Lands table the same way.
			foreach (var r in GetLandFarming())
			{
				dr_land = DataSet.Tables["Lands"].NewRow();
				dr_land["Title"] = r.Title;
				dr_land["OnYear1"] = r.OnYear1Value;
				dr_land["OnYear2"] = r.OnYear2Value;
				dr_land["OnYear3"] = r.OnYear3Value;
				dr_land["OnDateNow"] = r.OnDateNowValue;
				dr_land["SortIndex"] = r.SortIndex;
				DataSet.Tables["Lands"].Rows.Add(dr_land);
			}

			// Loads the house information rows for the farm straight into the House table. Column
			// 2 holds the rights text and column 3 the document text, and both are rewritten below
			// on row 0 only.
			new FbDataAdapter($"select * from get_rep_house_information({Convert.ToInt64(Parameters["FarmID"])})", Database.Connection).Fill(DataSet.Tables["House"]);
			// With no house row the housing bands are hidden even if the user chose to print them,
			// and the rights and document formatting is skipped.
			if (DataSet.Tables["House"].Rows.Count == 0)
			{
				MessageBox.Show("В хозяйстве отсутствует жилое помещение, выдача информации о жилфонде отключена.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.SetComponentEnabled("HousingHeader", false);
				this.SetComponentEnabled("HousingData", false);
				this.SetComponentEnabled("HousingData2", false);
			}
			else
			{
				// Splits the rights text into entries on "; ", drops exact duplicates, then splits
				// each entry into parts on ", ". Example: "a, b, c, d; a, b, c, d" leaves one
				// entry with four parts.
				var splitted_rights = DataSet.Tables["House"].Rows[0][2].ToString().Split(new string[] { "; " }, StringSplitOptions.None).Distinct().Select(x => x.Split(new string[] { ", " }, StringSplitOptions.None).ToList()).AsList();
				// A single distinct entry is joined back with ", ", which removes the repeats.
				// Several entries whose first four parts differ are shortened to their fourth part
				// each, joined with "; ". If the first four parts are the same in every entry, the
				// original text stays as it is.
				if (splitted_rights.Count == 1)
				{
					DataSet.Tables["House"].Rows[0][2] = string.Join(", ", splitted_rights[0]);
				}
				else
				{
					if (splitted_rights.Select(X => string.Join(", ", X.Take(4))).Distinct().Count() > 1)
					{
						DataSet.Tables["House"].Rows[0][2] = string.Join("; ", splitted_rights.Select(x => x[3]));
					}
				}

				var documents = GetHouseDocuments();
				// Only with at least one document is column 3 overwritten. When all titles match,
				// the shared title is written once, as in "Title № 1 от d1, № 2 от d2"; mixed
				// titles get a generic "Документы" prefix instead.
				if (documents.Count > 0)
				{
					var house_doc = default(string);
					
					if (documents.Select(x => x.Title).Distinct().Count() == 1)
					{
						house_doc = documents[0].Title + " " + string.Join(", ", documents.Select(x => "№ " + x.Number + " от " + x.Date));
					}
					else
					{
						house_doc = "Документы " + string.Join(", ", documents.Select(x => "№ " + x.Number + " от " + x.Date));
					}

					DataSet.Tables["House"].Rows[0][3] = house_doc;
				}
			}

			// Collects the farm's cadastre numbers as a comma-separated string. The number of the
			// plot under the house comes first, and the other plots follow.
			var cadastreNums = "";
			// Opens its own connection from the connection string and disposes of it at the end of
			// the block; it does not use the report's shared connection.
			using (FbConnection con = new FbConnection(Database.ConnectionString))
			{
				con.Open();
				var os = con.Query<dynamic>("select li.cadastre_num from lands_item li left join mp_general mg on li.gid = mg.parent_id join rep_base_farm_house_gid(@id) rbf  on rbf.gid = mg.id", 
					new { id = Parameters["FarmID"] }).FirstOrDefault();
				cadastreNums += os != null ? os.CADASTRE_NUM : "";
				// Excludes the house plot's number so it is not listed twice; when no house plot
				// was found, the excluded value is the empty string.
				var list_nums = con.Query<dynamic>("select li.cadastre_num from lands_item li where li.general_id = @id and li.cadastre_num <> @num",
					new { id = Parameters["FarmID"], num = cadastreNums }).ToList();
				// Remembers whether the string starts with the house plot's number. If it does
				// not, every number was appended with a leading ", ".
				var bf = cadastreNums == "" ? false : true;
				foreach (var cn in list_nums)
				{
					cadastreNums += cn != null ? ", " + cn.CADASTRE_NUM : "";
				}
				// Strips that leading separator. Example: no house plot and other plots A and B
				// give ", A, B", which becomes "A, B".
				if (!bf && cadastreNums != "")
				{
					cadastreNums = cadastreNums.Substring(2, cadastreNums.Length - 2);
				}
			}

			var dr_add = DataSet.Tables["Additional"].NewRow();
			dr_add["CadastreNums"] = cadastreNums;
			DataSet.Tables["Additional"].Rows.Add(dr_add);

			DataRow dr = null;
			// Copies the machinery rows from GetCars into the Cars table the same way as the
			// cattle and land rows.
			foreach (var r in GetCars())
			{
				dr = DataSet.Tables["Cars"].NewRow();
				dr["Title"] = r.Title;
				dr["OnYear1"] = r.OnYear1Value;
				dr["OnYear2"] = r.OnYear2Value;
				dr["OnYear3"] = r.OnYear3Value;
				dr["OnDateNow"] = r.OnDateNowValue;
				dr["SortIndex"] = r.SortIndex;
				DataSet.Tables["Cars"].Rows.Add(dr);
			}

			FamilyList.CreateReportResonsible(DataSet.Tables["Responsible"], DataSet.Tables["BasedOn"], true);
			FamilyList.CreateReportBase(DataSet.Tables["Base"]);
			// Must follow CreateReportBase, which this code relies on to supply row 0 of Base; it
			// then overwrites the book number and the address text with values read for the farm.
			DataSet.Tables["Base"].Rows[0]["Num"] = Database.ExecuteSQLScalar(@"select book_id from pkniga_farms where id = " + Convert.ToInt64(Parameters["FarmID"]));
			DataSet.Tables["Base"].Rows[0]["Address"] = Database.ExecuteSQLScalar(@"select (select text from get_address_text(ADDRESS_ID,0)) from pkniga_farms where id = " + Convert.ToInt64(Parameters["FarmID"]));
			FamilyList.CreateReportHeader(DataSet.Tables["Header"], this);
			// Shown modally, so CreateReport returns only after the report window closes.
			ShowReport(isModal: true);
		}

		/// <summary>
		/// Builds the livestock section from the book metadata. Each root entry yields its child
		/// categories, then a "-всего" total, then an "в том числе:" row with null values. The
		/// fixed positions patched afterwards assume exactly the entry count and order this
		/// metadata produces; a book with a different number of entries shifts every index below.
		/// </summary>
		protected override List<ВыпискаизПКкредит3.SummaryListData> GetListCattle()
		{
			var result = new List<ВыпискаизПКкредит3.SummaryListData>();

			// Animal counts for the farm, read once and then shared by every category through
			// GetCattleQtyOnYear.
			List<ВыпискаизПКкредит3.CattleMetadata> catlist = new List<ВыпискаизПКкредит3.CattleMetadata>(GetCattleMatadata(DateTime.Now, Parameters["FarmID"].ToString(), "quarter3"));
			List<ВыпискаизПКкредит3.CattleBookMetadata> book = new List<ВыпискаизПКкредит3.CattleBookMetadata>(GetCattleBookMetadata());
			int sortIndex = 0;
			int groupIndex = 0;
			int catIndex = 0;

			foreach (ВыпискаизПКкредит3.CattleBookMetadata bm in book)
			{
				// Only root entries open a group; child entries are reached through the FindAll on
				// the same RootMask.
				if (bm.IsRoot)
				{
					var rootMask = bm.RootMask;
					// Takes its SortIndex before the children, so in sort order the group total
					// prints above its categories even though it is added to the list after them.
					ВыпискаизПКкредит3.SummaryListData value = new ВыпискаизПКкредит3.SummaryListData()
					{
						IsRoot = true,
						Title = (groupIndex + 1).ToString() + @".  " + bm.Title + @"-всего",
						SortIndex = sortIndex++,
						FilterIndex = groupIndex,
						OnYear1Value = 0,
						OnYear2Value = 0,
						OnYear3Value = 0,
						OnDateNowValue = 0
					};
					ВыпискаизПКкредит3.SummaryListData total = new ВыпискаизПКкредит3.SummaryListData()
					{
						IsRoot = true,
						Title = "в том числе:",
						SortIndex = sortIndex++,
						FilterIndex = groupIndex,
						OnYear1Value = null,
						OnYear2Value = null,
						OnYear3Value = null,
						OnDateNowValue = null
					};
					groupIndex++;
					catIndex = 0;

					foreach (ВыпискаизПКкредит3.CattleBookMetadata bp in book.FindAll(m => m.RootMask == rootMask && !m.IsRoot))
					{
						catIndex++;
						ВыпискаизПКкредит3.SummaryListData cat = new ВыпискаизПКкредит3.SummaryListData();
						// Numbers children as "group.category", for example the third child of the
						// second group becomes "2.3.", and capitalises the first letter of the
						// book title.
						cat.Title = @"     " + groupIndex.ToString() + @"." + catIndex.ToString() + @".  " + GetCapitalizedText(bp.Title);
						cat.SortIndex = sortIndex++;
						cat.FilterIndex = groupIndex;
						result.Add(GetCattleQtyOnYear(cat, catlist, DateTime.Now, bp.Id));
					}
					// The root with mask "09" is also listed as one of its own categories, so its
					// own counts appear as the last numbered line of the group.
					if (bm.RootMask == "09")
					{
						catIndex++;
						ВыпискаизПКкредит3.SummaryListData cat = new ВыпискаизПКкредит3.SummaryListData();
						cat.Title = @"     " + groupIndex.ToString() + @"." + catIndex.ToString() + @".  " + bm.Title;
						cat.SortIndex = sortIndex++;
						cat.FilterIndex = groupIndex;
						result.Add(GetCattleQtyOnYear(cat, catlist, DateTime.Now, bm.Id));
					}
					
					// Computes the group total from the rows already in result that share this
					// group's FilterIndex, then applies LandResetZeroValues to it before adding
					// it.
					value = GetTotalValue("", value.FilterIndex, value.FilterIndex + 1, result, value.SortIndex, value);
					result.Add(LandResetZeroValues(value));
					result.Add(total);
				}
			}

			// приводим таблицу к соотвествию с формой
			// группа 1
			result[6].Title = @"     1.7.";
			// группа 2
			result[9].Title = @"     2.1.  Свиноматки основные от 9 месяцев и старше";
			// Swaps the sort order of the piglet rows so that 2.3 sorts before 2.4–2.6, although
			// their list positions stay the same.
			result[11].SortIndex = 14;
			result[11].Title = @"     2.4.  Поросята от 2 до 4 месяцев";
			result[12].SortIndex = 15;
			result[12].Title = @"     2.5.  Молодняк на выращивании и откорме";
			result[13].SortIndex = 16;
			result[13].Title = @"     2.6.";
			result[14].SortIndex = 13;
			result[14].Title = @"     2.3.  Поросята до 2 месяцев";
			// группа 3
			result[17].Title = @"     3.1.  Овцематки и ярки старше 1 года";
			result[19].Title = @"     3.3.  Ярочки до 1 года";
			result[21].Title = @"     3.5.  Из всех овец романовские";
			// группа 5
			result[30].Title = @"     5.1.  Кобылы старше 3 лет";
			result[34].Title = @"     5.5.";
			// группа 6
			var val = new ВыпискаизПКкредит3.SummaryListData()
			{
				FilterIndex = 6,
				Title = @"     6.7.",
				OnDateNowValue = (result[38].OnDateNowValue ?? 0) + (result[39].OnDateNowValue ?? 0) + (result[40].OnDateNowValue ?? 0)
			};
			// A sum of three empty cells is 0, so it is turned back into null and the cell stays
			// blank. The same pattern repeats for each column and for the group 8 sums below.
			if (val.OnDateNowValue == 0) val.OnDateNowValue = null;
			val.OnYear1Value = (result[38].OnYear1Value ?? 0) + (result[39].OnYear1Value ?? 0) + (result[40].OnYear1Value ?? 0);
			if (val.OnYear1Value == 0) val.OnYear1Value = null;
			val.OnYear2Value = (result[38].OnYear2Value ?? 0) + (result[39].OnYear2Value ?? 0) + (result[40].OnYear2Value ?? 0);
			if (val.OnYear2Value == 0) val.OnYear2Value = null;
			val.OnYear3Value = (result[38].OnYear3Value ?? 0) + (result[39].OnYear3Value ?? 0) + (result[40].OnYear3Value ?? 0);
			if (val.OnYear3Value == 0) val.OnYear3Value = null;
			val.SortIndex = 45;
			// The new 6.7 row, the sum of positions 38–40, is inserted before those three rows are
			// removed, so it ends up three positions earlier once the RemoveAt calls below have
			// run.
			result.Insert(46, val);
			result[41].Title = @"     6.2.  Молодняк кур";
			result[41].SortIndex = 40;
			result[42].Title = @"     6.3.  Утки";
			result[42].SortIndex = 41;
			result[43].Title = @"     6.4.  Молодняк уток";
			result[43].SortIndex = 42;
			result[44].Title = @"     6.5.  Гуси";
			result[44].SortIndex = 43;
			result[45].Title = @"     6.6.  Молодняк гусей";
			result[45].SortIndex = 44;
			// Each RemoveAt(38) shifts the following rows down by one, so three calls at the same
			// index drop three consecutive rows.
			result.RemoveAt(38); // Техническая
			result.RemoveAt(38); // Декоративная
			result.RemoveAt(38); // Прочие
			// группа 7
			result[47].Title = "     7.2.  Молодняк кроликов";
			// группа 8
			result[50].SortIndex = 55;
			result[50].Title = "     8.1.1. в том числе матки";
			result[51].SortIndex = 54;
			result[51].Title = "     8.1.  Нутрии - всего";
			// Position 51 becomes the nutria total and absorbs the value of position 50, which
			// stays in the list as its "в том числе" subline and gets a larger SortIndex so it
			// prints below.
			result[51].OnDateNowValue = (result[51].OnDateNowValue ?? 0) + (result[50].OnDateNowValue ?? 0);
			if (result[51].OnDateNowValue == 0) result[51].OnDateNowValue = null;
			result[51].OnYear1Value = (result[51].OnYear1Value ?? 0) + (result[50].OnYear1Value ?? 0);
			if (result[51].OnYear1Value == 0) result[51].OnYear1Value = null;
			result[51].OnYear2Value = (result[51].OnYear2Value ?? 0) + (result[50].OnYear2Value ?? 0);
			if (result[51].OnYear2Value == 0) result[51].OnYear2Value = null;
			result[51].OnYear3Value = (result[51].OnYear3Value ?? 0) + (result[50].OnYear3Value ?? 0);
			if (result[51].OnYear3Value == 0) result[51].OnYear3Value = null;
			result[52].Title = "     8.2.";
			// Folds position 53 into position 52 before 53 is removed just below.
			result[52].OnDateNowValue = (result[52].OnDateNowValue ?? 0) + (result[53].OnDateNowValue ?? 0);
			if (result[52].OnDateNowValue == 0) result[52].OnDateNowValue = null;
			result[52].OnYear1Value = (result[52].OnYear1Value ?? 0) + (result[53].OnYear1Value ?? 0);
			if (result[52].OnYear1Value == 0) result[52].OnYear1Value = null;
			result[52].OnYear2Value = (result[52].OnYear2Value ?? 0) + (result[53].OnYear2Value ?? 0);
			if (result[52].OnYear2Value == 0) result[52].OnYear2Value = null;
			result[52].OnYear3Value = (result[52].OnYear3Value ?? 0) + (result[53].OnYear3Value ?? 0);
			if (result[52].OnYear3Value == 0) result[52].OnYear3Value = null;
			result[56].Title = @"9. Пчелосемьи";

			// The second removal at 56 refers to the list after the first removal has shifted it
			// by one.
			result.RemoveAt(53);
			result.RemoveAt(56);

			// Drops rows with all four values empty from position 56 onward, leaving the last two
			// rows alone. The i-- re-checks the row that slides into the freed position.
			for (int i = 56; i <= result.Count() - 3; i++)
			{
				if (result[i].OnDateNowValue == null &&
					result[i].OnYear1Value == null &&
					result[i].OnYear2Value == null &&
					result[i].OnYear3Value == null)
				{
					result.RemoveAt(i);
					i--;
				}
			}

			return result;
		}

		/// <summary>
		/// Builds the land section. The first block covers land by permitted use (items 1.x), then
		/// come the crop areas from GetLandUsings, then the rights rows from GetLandRights. The
		/// fixed positions 1, 2, 9 and 10 used at the end refer to the first block: position 1 is
		/// 1.1, position 2 the "1.2" header, position 9 the building land and position 10 the
		/// section total.
		/// </summary>
		protected override List<ВыпискаизПКкредит3.SummaryListData> GetLandFarming()
		{
			var result = new List<ВыпискаизПКкредит3.SummaryListData>();
			int sortIndex = 1;

			/* Сельхоз угодия */

			var LANDFUNCTIONS_MAIN_CODES = new List<KeyValuePair<string, string>>();
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.1. Приусадебный земельный участок", @"'1.1'"));
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.2.1. Полевой земельный участок", @"'1.2.1'"));
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.2.2. Земельная доля", @"'1.2.2'"));
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.2.3. Служебный земельный надел", @"'1.2.3'"));
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.2.4. Сенокосы (за пределами приусадебного участка)", @"'1.2.4'"));
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.2.5. Пастбища", @"'1.2.5'"));
			LANDFUNCTIONS_MAIN_CODES.Add(new KeyValuePair<string, string>("1.2.6. Лесные земли", @"'1.2.6'"));

			// Reserves a sort index for the section total, which is only computed after its items,
			// so that it still sorts above them.
			var index_main = sortIndex++;
			result.Add(new ВыпискаизПКкредит3.SummaryListData() { Title = "в том числе:", SortIndex = sortIndex++ });
			result.Add(LandFillItem(GetLandFunctionSquare, LANDFUNCTIONS_MAIN_CODES.First(), 1, sortIndex++));
			result.Add(new ВыпискаизПКкредит3.SummaryListData() { Title = "1.2. Иные виды разрешенного использования земельных участков", SortIndex = sortIndex++ });
			foreach (var o in LANDFUNCTIONS_MAIN_CODES.Skip(1))
			{
				result.Add(LandFillItem(GetLandFunctionSquare, o, 1, sortIndex++));
			}
			// The building land uses a different square source and an empty filter. Its filter
			// index 6 keeps it apart from the use-coded items, which have filter index 1.
			result.Add(LandFillItem(GetBuildingSquare, new KeyValuePair<string, string>("1.2.7. Земли под постройки", @"''"), 6, sortIndex++));
			result.Add(GetTotalValue("1. Всего земли, занятой посевами и посадками", 0, 1, result, index_main));

			result.Add(new ВыпискаизПКкредит3.SummaryListData() { Title = "", SortIndex = sortIndex++ });
			var usings = GetLandUsings(ref sortIndex);
			result.AddRange(usings);

			result.Add(new ВыпискаизПКкредит3.SummaryListData() { Title = "", SortIndex = sortIndex++ });
			result.Add(new ВыпискаизПКкредит3.SummaryListData() { Title = "3. Сведения о правах на земли", SortIndex = sortIndex++ });
			result.Add(new ВыпискаизПКкредит3.SummaryListData() { Title = "из подпунктов 1 и 2 в том числе земли:", SortIndex = sortIndex++ });
			var rights = GetLandRights(ref sortIndex);
			result.AddRange(rights);

			// Gives the "1.2" header the total minus item 1.1, rounded to two decimals, for each
			// column whose total is present. Example: a total of 25.5 and 1.1 of 15.25 give 10.25;
			// a 0 result becomes null.
			if (result[10].OnDateNowValue != null)
			{
				result[2].OnDateNowValue = Math.Round(result[10].OnDateNowValue.Value - (result[1].OnDateNowValue ?? 0), 2);
				if (result[2].OnDateNowValue == 0) result[2].OnDateNowValue = null;
			}
			if (result[10].OnYear1Value != null)
			{
				result[2].OnYear1Value = Math.Round(result[10].OnYear1Value.Value - (result[1].OnYear1Value ?? 0), 2);
				if (result[2].OnYear1Value == 0) result[2].OnYear1Value = null;
			}
			if (result[10].OnYear2Value != null)
			{
				result[2].OnYear2Value = Math.Round(result[10].OnYear2Value.Value - (result[1].OnYear2Value ?? 0), 2);
				if (result[2].OnYear2Value == 0) result[2].OnYear2Value = null;
			}
			if (result[10].OnYear3Value != null)
			{
				result[2].OnYear3Value = Math.Round(result[10].OnYear3Value.Value - (result[1].OnYear3Value ?? 0), 2);
				if (result[2].OnYear3Value == 0) result[2].OnYear3Value = null;
			}

			// Scales the building land row by 1/100 after the total was built. Null values stay
			// null, because lifted division keeps null.
			result[9].OnDateNowValue = result[9].OnDateNowValue / 100;
			result[9].OnYear1Value = result[9].OnYear1Value / 100;
			result[9].OnYear2Value = result[9].OnYear2Value / 100;
			result[9].OnYear3Value = result[9].OnYear3Value / 100;

			return result;
		}

		/// <summary>
		/// Builds the crop-area group. Items 2.1–2.8 and the perennial items 2.9.x are filled for
		/// each sample date, and 2.9 is the total of the perennials. The group total "2." is
		/// computed from temp, which holds 2.1–2.8 and the 2.9 total but not the 2.9.x lines, so
		/// perennials are counted once. The returned list holds the perennial lines first, but the
		/// sort indices put 2., 2.1–2.8, 2.9 and then 2.9.1–2.9.3 in order.
		/// </summary>
		public override List<ВыпискаизПКкредит3.SummaryListData> GetLandUsings(ref int sortIndex)
		{
			var result = new List<ВыпискаизПКкредит3.SummaryListData>();
			var temp = new List<ВыпискаизПКкредит3.SummaryListData>();
			var SUPERFICIE_AND_PLANT_DIRT = new List<KeyValuePair<string, string>>();
			// Reserved before the items are numbered, so the group total sorts first.
			var group_2_index = sortIndex++;

			SUPERFICIE_AND_PLANT_DIRT.AddRange(new List<KeyValuePair<string, string>>(){
				new KeyValuePair<string, string>("2.1. Картофель", @"'020002'"),
				new KeyValuePair<string, string>("2.2. Овощи открытого грунта", @"'020008'"), // + в него входят кукуруза и многолетние травы на продукцию (369)
				new KeyValuePair<string, string>("2.3. Овощи закрытого грунта", @"'020009'"),
				new KeyValuePair<string, string>("2.4. Кормовых культур", @"'020006'"), // c 2014 - usingfilter+'020007'
				new KeyValuePair<string, string>("2.5. Кукурузы", @"'020007'"),
				new KeyValuePair<string, string>("2.6. Подсолнечника", @"'020004'"),
				new KeyValuePair<string, string>("2.7. Сахарная свекла", @"'020005'"),
				new KeyValuePair<string, string>("2.8. Зерновые и зернобобовые культуры", @"'020001'")
			});
			foreach (var o in SUPERFICIE_AND_PLANT_DIRT)
			{
				temp.Add(LandFillItem(GetLandUsingSquare, o, 7, sortIndex++));
			}

			SUPERFICIE_AND_PLANT_DIRT.Clear();

			var plants = new List<ВыпискаизПКкредит3.SummaryListData>();

			SUPERFICIE_AND_PLANT_DIRT.AddRange(new List<KeyValuePair<string, string>>(){
				new KeyValuePair<string, string>("2.9.1. Плодовые насаждения", @"'050001'"),
				new KeyValuePair<string, string>("2.9.2. Ягодники", @"'050002'"),
				new KeyValuePair<string, string>("2.9.3. Многолетние травы", @"'050003'")
			});

			// Reserved before the perennial items, so the 2.9 total sorts directly above them.
			var index_plants = sortIndex++;
			foreach (var o in SUPERFICIE_AND_PLANT_DIRT)
			{
				plants.Add(LandFillItem(GetLandUsingSquare, o, 7, sortIndex++));
			}
			SUPERFICIE_AND_PLANT_DIRT.Clear();

			temp.Add(GetTotalValue("2.9. Многолетние насаждения и ягодные культуры", 7, 7, plants, index_plants));
			temp.Add(GetTotalValue("2. Посевные площади - всего в кв. м.:", 7, 7, temp, group_2_index));

			result.AddRange(plants);
			result.AddRange(temp);

			return result;
		}

		/// <summary>
		/// Sums the square of the farm's land items whose use code is in the filter and which are
		/// active on the date. An item with no operation also counts. The distinct over l.* stops
		/// an item joined to several operations from being counted more than once.
		/// </summary>
		protected override double? GetLandFunctionSquare(DateTime date, string functionFilter)
		{
			string SQL = @"select sum(square)
							from (select  distinct   l.*
									from
									  lands_item l
									  left join mp_operation o on (o.gid = l.gid)
									where
									  l.general_id = {0} and
									  l.functions_msh_id in ({2}) and /* преусадебный, земельная доля, сенокосы, <огород, пашня>=полевой */
									  (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)
									  )";
			// The placeholders map to {0} farm id, {1} date as text and {2} the quoted code list
			// taken from the caller's pair. The sum is divided by 100; an empty sum (no matching
			// rows) returns null.
			var res = Database.ExecuteSQLScalar(SQL, Convert.ToInt64(Parameters["FarmID"]).ToString(), date.ToShortDateString(), functionFilter);

			if (res != null && res != DBNull.Value)
				return double.Parse(res.ToString()) / 100;
			return null;
		}

		/// <summary>
		/// A null filter yields null without querying.
		/// </summary>
		protected override double? GetLandUsingSquare(DateTime date, string usingFilter)
		{
			if (usingFilter == null)
				return null;

			// For each land item with a matching, non-archived use entry on the date, the block
			// takes only that item's latest entry up to the date and adds its square. Older
			// entries are ignored, so a plot that was re-measured is counted once. With no
			// matching item the block returns 0, not null.
			string SQL = @"execute block returns (square double precision) as
declare variable lid int;
declare variable tsq double precision;
declare c cursor for (
   select distinct l.id from lands_item l left join lands_using lu on (lu.land_id = l.id)
   where l.general_id = {0} and lu.using_id = {2} and lu.add_date <= '{1}' and lu.square is not null and (lu.archived <> 1 or lu.archive_date >= '{1}')
  );
begin

  square = 0;
  open c;
  while (1 = 1) do
  begin
    fetch c into :lid;
    if (row_count = 0) then
      leave;
    select first 1 l.square from lands_using l where l.land_id = :lid and l.using_id = {2} and l.add_date<='{1}' and (l.archived <> 1 or l.archive_date >= '{1}') order by l.add_date desc into :tsq;
    if (tsq is not null) then
      square = square+tsq;
  end
  close c;
  suspend;
end";
			var res = Database.ExecuteSQLScalar(SQL, Convert.ToInt64(Parameters["FarmID"]).ToString(), date.ToShortDateString(), usingFilter);

			if (res != null && res != DBNull.Value)
				return double.Parse(res.ToString()) / 100;
			return null;
		}

		/// <summary>
		/// Adds each car's four values into the matching row of the main car book and of the
		/// additional book. A car whose category matches nothing is skipped. Both books are then
		/// merged, zeros are cleared to null, and the rows are renumbered.
		/// </summary>
		protected override List<ВыпискаизПКкредит3.SummaryListData> ReflectCarsToBook(List<ВыпискаизПКкредит3.SummaryListData> cars)
		{
			var all = GetCarsBook();
			foreach (var c in cars)
			{
				var t = GetCarByTypeId(all, c.Category);
				if (t != null)
				{
					t.OnYear1Value = (t.OnYear1Value ?? 0) + (c.OnYear1Value ?? 0);
					t.OnYear2Value = (t.OnYear2Value ?? 0) + (c.OnYear2Value ?? 0);
					t.OnYear3Value = (t.OnYear3Value ?? 0) + (c.OnYear3Value ?? 0);
					t.OnDateNowValue = (t.OnDateNowValue ?? 0) + (c.OnDateNowValue ?? 0);
				}
			}
			var res = GetCarsBookAdditional();
			foreach (var c in cars)
			{
				var t = GetCarByTypeId(res, c.Category);
				if (t != null)
				{
					t.OnYear1Value = (t.OnYear1Value ?? 0) + (c.OnYear1Value ?? 0);
					t.OnYear2Value = (t.OnYear2Value ?? 0) + (c.OnYear2Value ?? 0);
					t.OnYear3Value = (t.OnYear3Value ?? 0) + (c.OnYear3Value ?? 0);
					t.OnDateNowValue = (t.OnDateNowValue ?? 0) + (c.OnDateNowValue ?? 0);
				}
			}
			// The main book rows come first, so list positions index the fixed numbers and names
			// arrays below.
			all.AddRange(res);

			var i = 1;
			foreach (var a in all)
			{
				a.Title = i++ + ". " + a.Title;
				// Turns a zero count into null so the cell prints blank.
				if (a.OnYear1Value != null && a.OnYear1Value == 0.0) a.OnYear1Value = null;
				if (a.OnYear2Value != null && a.OnYear2Value == 0.0) a.OnYear2Value = null;
				if (a.OnYear3Value != null && a.OnYear3Value == 0.0) a.OnYear3Value = null;
				if (a.OnDateNowValue != null && a.OnDateNowValue == 0.0) a.OnDateNowValue = null;
			}

			// Parallel arrays with 20 entries each. The row at list position x gets number
			// numbers[x] as its SortIndex and name names[x] as its title, replacing the numbering
			// above; a merged list longer than 20 rows would index past the arrays.
			var numbers = new int[] { 1, 7, 15, 16, 17, 18, 20, 2, 3, 4, 5, 6, 8, 9, 10, 11, 12, 13, 14, 19 };

			var names = new string[] { "Тракторы", "Мотоблоки, мотокультиваторы со сменными орудиями", "Грузовые автомобили", "Прицепы и полуприцепы", "Легковые автомобили", "Мотоциклы", "Моторные лодки и катера", "Комбайны", "Сеялки и посевные комплексы", "Поливальные машины и установки", "Плуги", "Сенокосилки", "Доильные установки и агрегаты", "Транспортеры для уборки навоза", "Раздатчики кормов", "Сепараторы для молока", "Оборудование для переработки молока", "Холодильное оборудование (кроме бытовых холодильников)", "Мукомольное оборудование и крупорушки", "Снегоходы" };
			foreach (var pair in Enumerable.Range(0, all.Count).Select(x => new { record = all[x], number = numbers[x], name = names[x] }))
			{
				pair.record.SortIndex = pair.number;
				pair.record.Title = pair.number.ToString() + ". " + pair.name;
			}

			return all;
		}

		/// <summary>
		/// Fills one land row by calling the given square function for each sample date, with the
		/// pair's value as the filter and its key as the title. If the current year is Y, the dates
		/// are 1 July of Y-2, Y-1 and Y, plus now.
		/// </summary>
		protected override ВыпискаизПКкредит3.SummaryListData LandFillItem(ВыпискаизПКкредит3.GetLandSquareDelegate filler, KeyValuePair<string, string> titlefilter, int filterIndex, int sortIndex)
		{
			int year = DateTime.Now.AddYears(-2).Year;
			var value = new ВыпискаизПКкредит3.SummaryListData();
			value.Title = titlefilter.Key;
			value.OnYear1Value = filler(new DateTime(year, 7, 1), titlefilter.Value);
			value.OnYear2Value = filler(new DateTime(year + 1, 7, 1), titlefilter.Value);
			value.OnYear3Value = filler(new DateTime(year + 2, 7, 1), titlefilter.Value);
			value.OnDateNowValue = filler(DateTime.Now, titlefilter.Value);
			value.FilterIndex = filterIndex;
			value.SortIndex = sortIndex;
			return LandResetZeroValues(value);
		}

		/// <summary>
		/// Sets a value of 1 for each sample date that falls inside the vehicle's BeginDate–EndDate
		/// range, using the same mid-year dates as LandFillItem and today's date. Values for dates
		/// outside the range are left as they were on r.
		/// </summary>
		protected override ВыпискаизПКкредит3.SummaryListData FillCarsYear(ВыпискаизПКкредит3.SummaryListData r, ВыпискаизПКкредит3.CarsMetadata cl)
		{
			int year = DateTime.Now.AddYears(-2).Year;

			if (cl.BeginDate <= new DateTime(year, 7, 1) && cl.EndDate >= new DateTime(year, 7, 1))
				r.OnYear1Value = 1;
			if (cl.BeginDate <= new DateTime(year + 1, 7, 1) && cl.EndDate >= new DateTime(year + 1, 7, 1))
				r.OnYear2Value = 1;
			if (cl.BeginDate <= new DateTime(year + 2, 7, 1) && cl.EndDate >= new DateTime(year + 2, 7, 1))
				r.OnYear3Value = 1;

			if (cl.BeginDate <= DateTime.Now.Date && cl.EndDate >= DateTime.Now.Date)
				r.OnDateNowValue = 1;

			return r;
		}

		//*******************************************************************************
		//* Вспомогательные внутренние методы
		//*******************************************************************************


		// метод переводит первую букву строки в верхний регистр
		static string GetCapitalizedText(string text)
		{
			return text.Substring(0, 1).ToUpper() + text.Remove(0, 1);
		}

		/// <summary>
		/// Reads the type title, number and formatted date of every document attached to the last
		/// operation on the farm's first building with appointment 3. The shared connection and
		/// transaction are used, and the upper-case column names returned by Firebird are mapped
		/// onto DocumentMetadata.
		/// </summary>
		private List<ВыпискаизПКкредит3.DocumentMetadata> GetHouseDocuments()
		{
			var lookup = string.Format(@"   select bld.title, d.num, (select strdate from datetostring(d.doc_date))
                            from mp_docs d
                            left join book_lands_documents bld on bld.id = d.doc_type
                            where d.oid =
                            (   select oid
                                from mp_last_operation_id(
                                (   select first 1
                                    b.gid
                                    from mp_buildings b
                                    left join mp_book_buildings mbb on mbb.id = b.buildings_id
                                    where b.farm_id = {0} and b.appointment = 3)))", Convert.ToInt64(Parameters["FarmID"]).ToString());
			return Dapper.SqlMapper.Query(Database.Connection, lookup, Database.Transaction).Select(x => new ВыпискаизПКкредит3.DocumentMetadata
				{
					Title = x.TITLE,
					Number = x.NUM,
					Date = x.STRDATE
				}).ToList();
		}
	}

}
