/*
 * Builds a household-book extract for one farm. It checks that the chosen person is recorded
 * first, has the family list form gather its options, and then fills the report DataSet's tables:
 * persons, family, livestock, land, dwelling, vehicles, and the header and base tables. The result
 * is shown as a Word XML document. The livestock, land and vehicle sections share the
 * SummaryListData row shape, with three yearly columns (two years ago, last year, this year) and a
 * current column, all read from Firebird through Database and Dapper. Section totals come from
 * GetTotalValue, which sums the rows whose FilterIndex equals a chosen index, and
 * LandResetZeroValues turns zeros into null so those cells print blank.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Reports;

using FirebirdSql.Data.FirebirdClient;
using Dapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Выписка из ПК (кредит 3)", "Выписка из ПК (кредит 3)")]
    public class ВыпискаизПКкредит3 : Report
    {
        /// <summary>
        /// One document attached to the dwelling, as read by GetHouseDocuments. Date is already
        /// text, formatted by the database's datetostring procedure.
        /// </summary>
        public class DocumentMetadata
        {
            public string Title;
            public string Number;
            public string Date;
        }

        /// <summary>
        /// One livestock count read from pkniga_cattle. IsNowDate is true for the current-quarter
        /// figure of this year and false for a quarter-column figure of one of the three report
        /// years.
        /// </summary>
        public class CattleMetadata
        {
            public int Year;
            public string Type;
            public string TypeText;
            public int Qty;
            public bool IsNowDate;
        }

        /// <summary>
        /// One entry of book_animals, ordered by Id. Root entries head a livestock group, and the
        /// other entries with the same two-character prefix are its lines.
        /// </summary>
        public class CattleBookMetadata
        {
            public string Id;
            public string Title;
            /// <summary>
            /// The first two characters of Id group an entry with its root, e.g. "09001" and
            /// "09000" both give "09".
            /// </summary>
            public string RootMask { get { return Id.Substring(0, 2); } }
            /// <summary>
            /// True only when everything after the first two characters is exactly "000", so
            /// "09000" is a root and "09001" is not.
            /// </summary>
            public bool IsRoot { get { return Id.Substring(2) == "000"; } }
        }

        /// <summary>
        /// One land item joined with one of its operations, as returned by rightSql. BeginDate and
        /// EndDate are never DB null because the query substitutes defaults for open ends.
        /// </summary>
        private class LandRightMetadata
        {
          public double Square;
          public int OperType;
          public int LandId;
          public int OperationId;
          public DateTime BeginDate;
          public DateTime EndDate;
          public string Title;
          public string Category;

        }

        /// <summary>
        /// One vehicle operation from GetCarsMetadata. Id holds the transport gid, which
        /// FilterLandRightYears uses to group several operations of the same vehicle.
        /// </summary>
        protected class CarsMetadata
        {
          public string TypeId;
          public string Type;
          public int Id;
          public DateTime BeginDate;
          public DateTime EndDate;

        }

        /// <summary>
        /// Shared row shape for the livestock, land and vehicle tables. The same instances are
        /// summed into totals and then copied column by column into DataSet rows by CreateReport.
        /// </summary>
        public class SummaryListData
        {
          public SummaryListData() { IsRoot = false; }
          public string Title { get; set; }
          public bool IsRoot { get; set; }
          public string Category { get; set; }

          /// <summary>
          /// Year1 is two years back, Year2 last year, Year3 this year. A null value prints as an
          /// empty cell, and LandResetZeroValues turns zeros into null.
          /// </summary>
          public double? OnYear1Value { get; set; }
          public double? OnYear2Value { get; set; }
          public double? OnYear3Value { get; set; }
          public double? OnDateNowValue { get; set; }

          /// <summary>
          /// SortIndex is copied to the report row's SortIndex column. FilterIndex tags a row as a
          /// member of a group, and GetTotalValue selects rows by this tag.
          /// </summary>
          public int SortIndex { get; set; }
          public int FilterIndex { get; set; }
          /// <summary>
          /// In the vehicle path LandId holds the transport gid and Category holds the book_cars
          /// type code. In the land-rights path Category holds "зп" or "схн".
          /// </summary>
          public int LandId { get; set; }
        }


        /// <summary>
        /// The family list form that supplies the family tables and the responsible, base and
        /// header rows, and that starts CreateReport once its options are set.
        /// </summary>
        protected readonly fmFamilyList FamilyList;
        protected int? PersonId;
        protected int? FarmId;
        /// <summary>
        /// Set inside CreateReport's TableTo loop. When true, the family-member rows are not
        /// written to the Family table.
        /// </summary>
        protected bool apv;

        public ВыпискаизПКкредит3(fmFamilyList familyList)
        {
            FamilyList = familyList;
        }

        /// <summary>
        /// Reads PersonID and FarmID from the report parameters. It checks the person's
        /// RELATION_ID, then hands control to the family list with CreateReport as the callback.
        /// </summary>
        public override void Run()
        {
            PersonId = Parameters["PersonID"].ToNullableInt();
            FarmId = Parameters["FarmID"].ToNullableInt();

            // RELATION_ID is compared as text with "0"; any other value shows an error and stops
            // before the form opens.
            if(Database.ExecuteSQLScalar("select RELATION_ID from persons where id = " + PersonId.ToString()).ToString() != "0")
            {
              MessageBox.Show("Данная выписка может формироваться только на записанного первым", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }

            // Configures the form fluently: no header switch, notes enabled, no on-date choice, no
            // quarter box, and family members from GET_FAMILY_LIST for the farm and person at
            // current_date.
            FamilyList
                .DisableHeaderSwitch()
                .EnableNote()
                .DisableOnDate()
                .UseQuartalBox(false)
                .UseFamilyMembersSource("SELECT * FROM GET_FAMILY_LIST({0},{1}, current_date);")
                .Run(this, FarmId, PersonId, CreateReport);
        }

        /// <summary>
        /// Fills every report table in a fixed order and then shows the document. Base row 0 must
        /// exist after CreateReportBase, because its Num and Address are overwritten afterwards.
        /// </summary>
        protected virtual void CreateReport()
        {
            InitReportInstance();
            // Answering No hides the three housing components. The same three are also hidden
            // later if the farm has no dwelling.
            if (MessageBox.Show("Выводить на печать данные о жилищном фонде?", "Выписка из похозяйственной книги", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                SetComponentEnabled("HousingHeader", false);
                SetComponentEnabled("HousingData", false);
                SetComponentEnabled("HousingData2", false);
            }

            DataRow dr = null;
            // Each row of the form's TableTo is copied into the report's TableTo by name only. apv
            // and dr are overwritten on each pass, so the last row decides both.
            foreach (DataRow row in FamilyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                DataSet.Tables["TableTo"].Rows.Add(newRow);

                // Case-insensitive test that the first five characters of OTHER equal "Выбыл".
                apv = string.Compare(Convert.ToString(row["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;

                // Slot 1 of a Family row holds the person recorded first. The row is kept in dr
                // and is added only by the member loop below.
                dr = DataSet.Tables["Family"].NewRow();
                dr["FIO1"] = row["FIO"];
                dr["BIRTHDATE1"] = row["BIRTHDATE"];
                dr["HEADRELATION1"] = "записан первым";
                // SEX1 is read for PersonId, not for the row's own ID. The CASE maps 0 and 1 to
                // text and anything else to an empty string.
                dr["SEX1"] = Database.ExecuteSQLScalar("select (case(p.sex) when 0 then 'женский' when 1 then 'мужской' else '' end) from persons p where p.id = " + PersonId.ToString());
            }

            // Packs the household into Family rows with four person slots each (FIO1..FIO4 and the
            // matching fields). Slot 1 of the first row is already taken by the head of the
            // household.
            if (!apv)
            {
                int i = 1;
                foreach (DataRow row1 in FamilyList.dsFamily.Tables["Family"].Rows)
                {
                    // Only members with a non-empty FAMILYRELATION are placed.
                    if (Convert.ToString(row1["FAMILYRELATION"]) != "")
                    {
                        // i becomes 0 only after a full row is added, so the next member starts a
                        // new row in slot 1. The first row reuses dr from the loop above.
                        if (i == 0)
                            dr = DataSet.Tables["Family"].NewRow();

                        i++;
                        dr["FIO" + i.ToString()] = row1["FIO"];
                        dr["BIRTHDATE" + i.ToString()] = row1["BIRTHDATE"];
                        dr["HEADRELATION" + i.ToString()] = row1["HEADRELATION"];
                        dr["SEX" + i.ToString()] = Database.ExecuteSQLScalar("select (case(p.sex) when 0 then 'женский' when 1 then 'мужской' else '' end) from persons p where p.id = " + Convert.ToInt32(row1["ID"]).ToString());
                        // A full row is added and the counter resets. Example: with five members,
                        // the head and members 1–3 fill the first row, and members 4–5 go into
                        // slots 1–2 of a second row.
                        if (i == 4)
                        {
                            i = 0;
                            DataSet.Tables["Family"].Rows.Add(dr);
                        }
                    }
                }
                // Adds the last partial row. This includes the head-only row when no member
                // qualified (i is still 1).
                if (i != 0 && i != 4)
                    DataSet.Tables["Family"].Rows.Add(dr);
            }

            DataRow cattleRow = null;
            // Livestock rows arrive already numbered, totalled and ordered by SortIndex. Here they
            // are only copied column by column.
            List<SummaryListData> listBook = GetListCattle();
            foreach (SummaryListData ll in listBook)
            {
                cattleRow = DataSet.Tables["Cattle"].NewRow();
                cattleRow["Title"] = ll.Title;
                cattleRow["OnYear1"] = ll.OnYear1Value;
                cattleRow["OnYear2"] = ll.OnYear2Value;
                cattleRow["OnYear3"] = ll.OnYear3Value;
                cattleRow["OnDateNow"] = ll.OnDateNowValue;
                cattleRow["SortIndex"] = ll.SortIndex;
                DataSet.Tables["Cattle"].Rows.Add(cattleRow);
            }

            DataRow landRow = null;
            // Land rows come from GetLandFarming with their section numbers already in the titles.
            List<SummaryListData> landBook = GetLandFarming();
            foreach (SummaryListData ll in landBook)
            {
                landRow = DataSet.Tables["Lands"].NewRow();
                landRow["Title"] = ll.Title;
                landRow["OnYear1"] = ll.OnYear1Value;
                landRow["OnYear2"] = ll.OnYear2Value;
                landRow["OnYear3"] = ll.OnYear3Value;
                landRow["OnDateNow"] = ll.OnDateNowValue;
                landRow["SortIndex"] = ll.SortIndex;
                DataSet.Tables["Lands"].Rows.Add(landRow);
            }
            //Жилья
            new FbDataAdapter($"select * from get_rep_house_information({FarmId.ToString()})", Database.Connection).Fill(DataSet.Tables["House"]);
            // get_rep_house_information fills the House table. With no rows, the housing
            // components are hidden whatever was answered earlier.
            if (DataSet.Tables["House"].Rows.Count == 0)
            {
                MessageBox.Show(
                  "В хозяйстве отсутствует жилое помещение, выдача информации о жилфонде отключена.", "Внимание",
                  MessageBoxButtons.OK, MessageBoxIcon.Warning);

                SetComponentEnabled("HousingHeader", false);
                SetComponentEnabled("HousingData", false);
                SetComponentEnabled("HousingData2", false);
            }
            else
            {
                // Column 2 is split into "; "-separated parts, each split into ", " fields, with
                // duplicate parts removed. Every later step works on this list of field lists.
                var parts = DataSet.Tables["House"].Rows[0][2].ToString().Split(new string[] { "; " }, StringSplitOptions.None).Distinct().Select(x => x.Split(new string[] { ", " }, StringSplitOptions.None).AsList()).AsList();
                // One distinct part is rejoined with ", ", so "A, B, C, D; A, B, C, D" becomes "A,
                // B, C, D". When parts differ in their first four fields, only each part's fourth
                // field is kept, joined by "; ". When they share the first four fields, the text
                // is left as it was.
                if (parts.Count == 1)
                    DataSet.Tables["House"].Rows[0][2] = string.Join(", ", parts[0]);
                else
                  if (parts.Select(X => string.Join(", ", X.Take(4))).Distinct().Count() > 1)
                      DataSet.Tables["House"].Rows[0][2] = string.Join("; ", parts.Select(x => x[3]));

                // Documents of the dwelling's last operation. Column 3 is replaced only when at
                // least one document is found.
                var docs = GetHouseDocuments();
                if (docs.Count != 0)
                {
                    string ddd = null;
                    // When all documents share one title, the title is written once followed by "№
                    // n от d" for each document. Otherwise the text starts with "Документы".
                    if (docs.Select(x => x.Title).Distinct().Count() == 1)
                      ddd = docs[0].Title + " " + string.Join(", ", docs.Select(x => ("№ " + x.Number + " от " + x.Date)));
                    else
                      ddd = "Документы " + string.Join(", ", docs.Select(x => ("№ " + x.Number + " от " + x.Date)));

                    DataSet.Tables["House"].Rows[0][3] = ddd;
                }
            }



            //Транспорт
            DataRow carsRow = null;
            // Vehicle rows arrive already mapped onto the fixed catalogue and numbered by
            // ReflectCarsToBook.
            List<SummaryListData> listCars = GetCars();
            foreach (SummaryListData ll in listCars)
            {
                carsRow = DataSet.Tables["Cars"].NewRow();
                carsRow["Title"] = ll.Title;
                carsRow["OnYear1"] = ll.OnYear1Value;
                carsRow["OnYear2"] = ll.OnYear2Value;
                carsRow["OnYear3"] = ll.OnYear3Value;
                carsRow["OnDateNow"] = ll.OnDateNowValue;
                carsRow["SortIndex"] = ll.SortIndex;
                DataSet.Tables["Cars"].Rows.Add(carsRow);
            }

            // The responsible, based-on, base and header tables are filled by the form. Base row 0
            // is then completed from pkniga_farms.
            FamilyList.CreateReportResonsible(DataSet.Tables["Responsible"], DataSet.Tables["BasedOn"], true);
            FamilyList.CreateReportBase(DataSet.Tables["Base"]);

            // Num is the farm's book_id, and Address is the text from get_address_text for the
            // farm's ADDRESS_ID.
            DataSet.Tables["Base"].Rows[0]["Num"] = Database.ExecuteSQLScalar("select book_id from pkniga_farms where id = " + FarmId.ToString());
            DataSet.Tables["Base"].Rows[0]["Address"] = Database.ExecuteSQLScalar("select (select text from get_address_text(ADDRESS_ID,0)) from pkniga_farms where id = " + FarmId.ToString());
            FamilyList.CreateReportHeader(DataSet.Tables["Header"], this);
            

            // Shows the filled DataSet as a Microsoft Word XML document.
            ShowReport(ReportExportFormat.MicrosoftWordXml, true);
        }

        /// <summary>
        /// Builds the livestock table from book_animals. For each root id, the child lines come
        /// first, then the root's "-всего" total, which takes a SortIndex taken before its
        /// children's. Counts come from one GetCattleMatadata call that holds all years and the
        /// current quarter.
        /// </summary>
        protected virtual List<SummaryListData> GetListCattle()
        {
            List<SummaryListData> result = new List<SummaryListData>();
            // The quarter1 column supplies the three yearly figures. The current-quarter column is
            // added by GetCattleMatadata itself.
            List<CattleMetadata> cattleData = new List<CattleMetadata>(GetCattleMatadata(DateTime.Now, FarmId.ToString(), "quarter1"));
            List<CattleBookMetadata> cattleBook = new List<CattleBookMetadata>(GetCattleBookMetadata());

            bool addBull = false;

            int sortIndex = 0;
            int index = 0;
            int inIndex = 0;
            foreach (CattleBookMetadata bm in cattleBook)
            {
                // Non-root entries are reached only through their root's child search below.
                if (!bm.IsRoot)
                    continue;

                string rootMask = bm.RootMask;
                // The total row takes FilterIndex index before the increment and starts all
                // columns at 0, so GetTotalValue can add to it. Its children are tagged with the
                // incremented index, which is why the total selects FilterIndex + 1.
                SummaryListData rootData = new SummaryListData() { IsRoot = true, Title = (index + 1).ToString() + ".  " + bm.Title + "-всего", SortIndex = sortIndex++, FilterIndex = index, OnYear1Value = 0, OnYear2Value = 0, OnYear3Value = 0, OnDateNowValue = 0 };
                index++;

                // Children are found by prefix in the book order. A root with no children gets a
                // total row only, with all values null after reset.
                List<CattleBookMetadata> cattleChilds = cattleBook.FindAll(m => (m.RootMask == rootMask && !m.IsRoot));
                inIndex = 0;
                foreach (CattleBookMetadata ch in cattleChilds)
                {
                    inIndex++;
                    // Title example: for the second root's third child this gives "     2.3.  "
                    // followed by the child title.
                    SummaryListData item = new SummaryListData() { Title = ("     " + index + "." + inIndex + ".  " + ch.Title), SortIndex = sortIndex++, FilterIndex = index };
                    result.Add(GetCattleQtyOnYear(item, cattleData, DateTime.Now, ch.Id));
                }

                // The "09" root also counts its own id as a line, so animals recorded under the
                // root id reach the total.
                if (bm.RootMask == "09")
                {
                    inIndex++;
                    SummaryListData i = new SummaryListData() { Title = ("     " + index + "." + inIndex + ".  " + bm.Title), SortIndex = sortIndex++, FilterIndex = index };
                    result.Add(GetCattleQtyOnYear(i, cattleData, DateTime.Now, bm.Id));
                    addBull = true;
                }

                // Sums every row so far in result whose FilterIndex equals this group's tag,
                // writing into rootData itself.
                rootData = GetTotalValue(string.Empty, rootData.FilterIndex, rootData.FilterIndex + 1, result, rootData.SortIndex, rootData);
                result.Add(LandResetZeroValues(rootData));

                // The "09" root's own line sits just before the total. It is removed here after
                // being counted, so only the total shows it.
                if (addBull)
                {
                    result.RemoveAt(result.Count - 2);
                    addBull = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Lazily yields every book_animals entry ordered by id. The reader stays open until
        /// enumeration ends, and GetListCattle consumes it at once into a list.
        /// </summary>
        protected IEnumerable<CattleBookMetadata> GetCattleBookMetadata()
        {
            using (IDataReader dr = Database.ExecuteSQL("select id, title from book_animals order by id"))
                while (dr.Read())
                    yield return new CattleBookMetadata { Id = dr.GetString(0), Title = dr.GetString(1) };
        }

        /// <summary>
        /// Reads the dynamic row property matching the quarter name. Any other name falls to
        /// QUARTER4.
        /// </summary>
        private dynamic GetQuarterProp(string quarter, dynamic x)
        {
            switch (quarter)
            {
                case "quarter1":
                    return x.QUARTER1;
                case "quarter2":
                    return x.QUARTER2;
                case "quarter3":
                    return x.QUARTER3;
                default:
                    return x.QUARTER4;
            }
        }

        /// <summary>
        /// Returns two sets of counts for the farm. The first holds the given quarter column for
        /// each year from date's year minus two to date's year, with IsNowDate false. The second
        /// holds the current calendar quarter's column for date's year only, with IsNowDate true.
        /// </summary>
        protected IEnumerable<CattleMetadata> GetCattleMatadata(DateTime date, string farmID, string quarter = "quarter1")
        {
            string year1 = date.AddYears(-2).Year.ToString();
            string year2 = date.Year.ToString();

            // The quarter name is spliced into the SQL as a column name. farmID and the years fill
            // the {0}..{2} placeholders through string.Format.
            string sqlToClose = string.Format(@"select 
 c.""YEAR"",
 c.type_id,
 c." + quarter + @",
 ba.title
from
  pkniga_cattle c
  left join book_animals ba on (ba.id = c.type_id)
where
 c." + quarter + @" is not null and c.type_id is not null and c.""YEAR"" >= {1} and c.""YEAR"" <= {2} and c.farm_id = {0}", farmID, year1, year2);

            // Dapper returns dynamic rows whose property names are the upper-case Firebird column
            // names. This is why YEAR, TYPE_ID and QUARTERn are read that way.
            List<CattleMetadata> res = (from x in Database.Connection.Query<dynamic>(sqlToClose, Database.Transaction)
                                        select new CattleMetadata { Year = x.YEAR, Type = x.TYPE_ID, Qty = GetQuarterProp(quarter, x), TypeText = x.TITLE, IsNowDate = false }).ToList();

            // The column comes from today's month, e.g. May gives c.quarter2, and only the current
            // year is read.
            string sqlNow = string.Format(@"select 
 c.""YEAR"",
 c.type_id,
 " + GetQuarterFieldString(date) + @",
 ba.title
from
  pkniga_cattle c
  left join book_animals ba on (ba.id = c.type_id)
where
 " + GetQuarterFieldString(date) + @" is not null and c.type_id is not null and c.""YEAR"" = {1} and c.farm_id = {0}", farmID, year2);

            // Dropping the "c." prefix turns "c.quarter2" into "quarter2", the name GetQuarterProp
            // expects.
            List<CattleMetadata> resNow = (from x in Database.Connection.Query<dynamic>(sqlNow, Database.Transaction)
                                           select new CattleMetadata { Year = x.YEAR, Type = x.TYPE_ID, Qty = GetQuarterProp(GetQuarterFieldString(date).Substring(2), x), TypeText = x.TITLE, IsNowDate = true }).ToList();

            res.AddRange(resNow);

            return res;
        }

        /// <summary>
        /// Maps months 1–3, 4–6, 7–9 and 10–12 to the columns c.quarter1 to c.quarter4.
        /// </summary>
        private string GetQuarterFieldString(DateTime date)
        {
            int month = date.Month;

            if ((month == 1) || (month == 2) || (month == 3))
                return "c.quarter1";
            else if ((month == 4) || (month == 5) || (month == 6))
                return "c.quarter2";
            else if ((month == 7) || (month == 8) || (month == 9))
                return "c.quarter3";
            else if ((month == 10) || (month == 11) || (month == 12))
                return "c.quarter4";
            else
                return string.Empty;
        }

        /// <summary>
        /// Copies the counts of one type into the row. Year figures go to columns by offset from
        /// date's year minus two, and the current-quarter figure goes to OnDateNowValue. When
        /// several entries match one column, the last one wins. Columns with no match stay null.
        /// </summary>
        protected SummaryListData GetCattleQtyOnYear(SummaryListData res, List<CattleMetadata> cm, DateTime date, string type)
        {
            int y = date.AddYears(-2).Year;

            foreach (var item in cm)
            {
                if (item.Type == type)
                {
                    if (item.IsNowDate)
                        res.OnDateNowValue = (double)item.Qty;
                    if (item.Year == y && !item.IsNowDate)
                        res.OnYear1Value = (double)item.Qty;
                    if (item.Year == (y + 1) && !item.IsNowDate)
                        res.OnYear2Value = (double)item.Qty;
                    if (item.Year == (y + 2) && !item.IsNowDate)
                        res.OnYear3Value = (double)item.Qty;
                }
            }
            return res;
        }

        /// <summary>
        /// Builds land sections 1 to 7 in report order. Each total takes a SortIndex reserved
        /// before its items, so it sorts ahead of them. Items are tagged with a FilterIndex that
        /// GetTotalValue later selects.
        /// </summary>
        protected virtual List<SummaryListData> GetLandFarming()
        {
            List<SummaryListData> result = new List<SummaryListData>();
            int sortIndex = 1;

            // Counts land items per date. It is tagged 0, the same tag later used as the section-2
            // total's own FilterIndex.
            result.Add(LandsCountFill("1. Количество земельных участков", sortIndex++, 0));

            // Each value is a quoted, comma-separated list spliced into an SQL IN clause by
            // GetLandFunctionSquare.
            var listLand = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("2.1. Личное подсобное хозяйство", "'1106001', '0201002'"),
                new KeyValuePair<string, string>("2.2. Крестьянское (фермерское) хозяйство", "'1106015'"),
                new KeyValuePair<string, string>("2.3. Служебный земельный надел", "'1106009'"),
                new KeyValuePair<string, string>("2.4. Земельная доля", "'1106010'") };
            // Reserves the SortIndex of the "2. Всего земли" total before its items.
            int sortIndex2 = sortIndex++;

            result.Add(new SummaryListData() { Title = "в том числе:", SortIndex = sortIndex++ });
            foreach (var item in listLand)
                result.Add(LandFillItem(GetLandFunctionSquare, item, 1, sortIndex++));

            // Sums the 2.x items, which are tagged 1. The total itself is tagged 0.
            result.Add(GetTotalValue("2. Всего земли", 0, 1, result, sortIndex2));
            result.Add(new SummaryListData() { Title = "", SortIndex = sortIndex++ });
            
            result.Add(new SummaryListData() { Title = "3. Сведения о правах на земли", SortIndex = sortIndex++ });
            result.Add(new SummaryListData() { Title = "из строки 2 в том числе земли:", SortIndex = sortIndex++ });

            // Only the four right totals (3.1–3.4) come back, tagged 0, 2, 4 and 6. The per-land
            // rows are not added to the result.
            var listFunc = GetLandRights(ref sortIndex);
            result.AddRange(listFunc);

            // Reserves the SortIndex of the "4. Сельхозугодия" total before its items.
            int sortIndexForFarming = sortIndex++;

            var listFunctions = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("4.1. Пашня", "'1106005'"),
                new KeyValuePair<string, string>("4.2. Многолетние насаждения", "'1106006'"),
                new KeyValuePair<string, string>("4.3. Сенокосы", "'1106003'"),
                new KeyValuePair<string, string>("4.4. Пастбища", "'1106004'") };

            result.Add(new SummaryListData() { Title = "из них:", SortIndex = sortIndex++ });
            foreach (var item in listFunctions)
                result.Add(LandFillItem(GetLandFunctionSquare, item, 4, sortIndex++));

            // Root rows are excluded because the "3.3" total also carries FilterIndex 4 and would
            // otherwise be summed with the 4.x items.
            result.Add(GetTotalValue("4. Сельхозугодия", 4, 4, result.Where(x => !x.IsRoot).ToList(), sortIndexForFarming));

            // Sections 5 and 6 are single rows with their own tags and no total.
            result.Add(LandFillItem(GetLandFunctionSquare, new KeyValuePair<string, string>("5. Лесные земли", "''"), 5, sortIndex++));
            // GetBuildingSquare ignores the filter and sums the area under buildings.
            result.Add(LandFillItem(GetBuildingSquare, new KeyValuePair<string, string>("6. Земли под постройки", "''"), 6, sortIndex++));

            // Section 7 is appended last and receives sortIndex by reference, so numbering
            // continues.
            var listUsings = GetLandUsings(ref sortIndex);
            result.AddRange(listUsings);

            return result;
        }
        /// <summary>
        /// Counts the distinct land items of the farm that have an operation active on date, where
        /// a missing begin or end date counts as open. The date literal uses the current culture's
        /// short date format.
        /// </summary>
        public int GetLandsCount(DateTime date)
        {
            return int.Parse(Database.ExecuteSQLScalar("select count(distinct li.id) from lands_item li, mp_operation mo " +
                        "where li.general_id = '" + FarmId.ToString() + "' " +
                        "and li.gid = mo.gid " +
                        "and (mo.begin_date <= '" + date.ToShortDateString() + "' or mo.begin_date is null) " +
                        "and (mo.end_date >= '" + date.ToShortDateString() + "' or mo.end_date is null)").ToString());
        }
        /// <summary>
        /// Counts land items on 1 January of each of the three years and today. Zero counts become
        /// null.
        /// </summary>
        protected SummaryListData LandsCountFill(string title, int sortIndex, int filterIndex)
        {
            int y = DateTime.Now.AddYears(-2).Year;

            SummaryListData res = new SummaryListData()
            {
                Title = title,
                OnYear1Value = (double)GetLandsCount(new DateTime(y, 1, 1)),
                OnYear2Value = (double)GetLandsCount(new DateTime(y + 1, 1, 1)),
                OnYear3Value = (double)GetLandsCount(new DateTime(y + 2, 1, 1)),
                OnDateNowValue = (double)GetLandsCount(DateTime.Now),
                FilterIndex = filterIndex,
                SortIndex = sortIndex
            };

            return LandResetZeroValues(res);
        }

        /// <summary>
        /// Builds section 7 from survey-based land use. Each crop row is tagged 7, and the total is
        /// inserted at the SortIndex reserved before the header row.
        /// </summary>
        public virtual List<SummaryListData> GetLandUsings(ref int sortIndex)
        {
            List<SummaryListData> res = new List<SummaryListData>();

            List<KeyValuePair<string,string>> functions = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("7.1. Зерновые культуры", "'020001'"),
                new KeyValuePair<string, string>("7.2. Картофель", "'020002'"),
                new KeyValuePair<string, string>("7.3. Кукуруза", "'020007'"),
                new KeyValuePair<string,string>("7.4. Подсолнечник на зерно", "'020004'"),
                new KeyValuePair<string,string>("7.5. Сахарная свекла (фабричная)", "'020005'"),
                new KeyValuePair<string, string>("7.6. Кормовые культуры", "'020006'"),
                new KeyValuePair<string, string>("7.3. Овощи открытого грунта", "'020008'"),
                new KeyValuePair<string, string>("7.3. Овощи закрытого грунта", "'020009'"),
            };

            // i holds the total's SortIndex. The header row and crop rows follow it.
            int i = sortIndex++;

            res.Add(new SummaryListData() { Title = "(на основе опроса) в том числе:", SortIndex = sortIndex++ });

            foreach (var item in functions)
                res.Add(LandFillItem(GetLandUsingSquare, item, 7, sortIndex++));

            res.Add(GetTotalValue("7. Посевные площади - всего в кв. м.:", 7, 7, res, i));

            return res;
        }

      /// <summary>
      /// Sums the latest recorded square per land item for one usage code as of date. Returns null
      /// when the filter is null or the database returns null.
      /// </summary>
      protected virtual double? GetLandUsingSquare(DateTime date, string usingFilter)
      {
        if (usingFilter == null)
          return null;

        // For each distinct land of the farm with a matching usage record added by date and not
        // archived before date, the block takes the most recent such record's square and adds it
        // to square. It returns 0 when nothing matches.
        var sqlsql = @"
execute block returns (square double precision) as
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
end
";

        // Placeholders: {0} farm, {1} date text, {2} usage filter spliced as-is.
        object res = Database.ExecuteSQLScalar(sqlsql, FarmId.ToString(), date.ToShortDateString(), usingFilter);
        if (res != DBNull.Value && res != null)
          return double.Parse(res.ToString());
        else
            return null;
      }

        /// <summary>
        /// Reads every land-right operation once and groups the rows by operation type into right
        /// groups. It returns one total per group, with FilterIndex 0, 2, 4 and 6 so that the item
        /// tags 1, 3, 5 and 7 stay distinct.
        /// </summary>
        protected List<SummaryListData> GetLandRights(ref int sortIndex)
        {
            List<SummaryListData> res = new List<SummaryListData>();
            List<SummaryListData> totals = new List<SummaryListData>();

            List<LandRightMetadata> ml = GetLandRightMetadata();

            int itemSortIndex = 1;
            // The operation type lists here match the IN list in rightSql. itemSortIndex numbers
            // only these intermediate rows, which are not returned.
            res.AddRange(GetLandRightItemByRight(ml, new List<int>(new int[] { 1, 12, 13, 35 }), 1, ref itemSortIndex));

            itemSortIndex++;
            res.AddRange(GetLandRightItemByRight(ml, new List<int>(new int[] { 33 }), 3, ref itemSortIndex));

            itemSortIndex++;
            res.AddRange(GetLandRightItemByRight(ml, new List<int>(new int[] { 4, 15, 19, 21 }), 5, ref itemSortIndex));

            itemSortIndex++;
            res.AddRange(GetLandRightItemByRight(ml, new List<int>(new int[] { 3, 6 }), 7, ref itemSortIndex));

            // Each total selects the rows tagged with the odd index next to its own, e.g. "3.2"
            // tagged 2 sums the rows tagged 3.
            totals.Add(GetTotalValue("3.1. В собственности", 0, 1, res, sortIndex++));
            totals.Add(GetTotalValue("3.2. Во владении", 2, 3, res, sortIndex++));
            totals.Add(GetTotalValue("3.3. В пользовании", 4, 5, res, sortIndex++));
            totals.Add(GetTotalValue("3.4. В аренде", 6, 7, res, sortIndex++));

            return totals;
        }

        /// <summary>
        /// Returns one row per operation whose type is in rights. A land with several such
        /// operations yields several rows.
        /// </summary>
        private List<SummaryListData> GetLandRightItemByRight(List<LandRightMetadata> ml, List<int> rights, int filterIndex, ref int sortIndex)
        {
            List<SummaryListData> res = new List<SummaryListData>();
            int rc = 0;
            foreach (var item in ml)
            {
                if (rights.Contains(item.OperType))
                {
                    SummaryListData r = new SummaryListData() { Title = item.Title, LandId = item.LandId, FilterIndex = filterIndex, SortIndex = sortIndex++, Category = item.Category };

                    res.Add(FillRightsYears(item, r));

                    rc++;
                }
            }
            return res;
        }

        /// <summary>
        /// Fills each year column with the square when the operation covers 1 July of that year,
        /// and the current column when it covers today. Uncovered columns stay null.
        /// </summary>
        private SummaryListData FillRightsYears(LandRightMetadata ml, SummaryListData r)
        {
            int y = DateTime.Now.AddYears(-2).Year;

            // Example: an operation that begins in March of last year misses Year1, but covers 1
            // July of last year and of this year.
            if ((ml.BeginDate <= new DateTime(y, 7, 1)) && (ml.EndDate >= new DateTime(y, 7, 1)))
                r.OnYear1Value = (double)ml.Square;
            if ((ml.BeginDate <= new DateTime(y + 1, 7, 1)) && (ml.EndDate >= new DateTime(y + 1, 7, 1)))
                r.OnYear2Value = (double)ml.Square;
            if ((ml.BeginDate <= new DateTime(y + 2, 7, 1)) && (ml.EndDate >= new DateTime(y + 2, 7, 1)))
                r.OnYear3Value = (double)ml.Square;

            if ((ml.BeginDate <= DateTime.Now.Date) && (ml.EndDate >= DateTime.Now.Date))
                r.OnDateNowValue = (double)ml.Square;

            return r;
        }

        /// <summary>
        /// Runs rightSql for the window from 1 July two years ago to today and maps each reader row
        /// to LandRightMetadata.
        /// </summary>
        private List<LandRightMetadata> GetLandRightMetadata()
        {
            List<LandRightMetadata> res = new List<LandRightMetadata>();

            using (IDataReader dr = Database.ExecuteSQL(rightSql, FarmId.ToString(), new DateTime(DateTime.Now.AddYears(-2).Year, 7, 1).ToShortDateString(), DateTime.Now.ToShortDateString()))
                while (dr.Read())
                {
                    LandRightMetadata n = new LandRightMetadata();
                    // The square is divided by 100, as in GetLandFunctionSquare, so both sections
                    // use the same scale.
                    n.Square = ((double)dr.GetDouble(0)) / 100.0;
                    n.OperType = dr.GetInt32(1);
                    n.LandId = dr.GetInt32(2);
                    n.BeginDate = dr.GetDateTime(3);
                    n.EndDate = dr.GetDateTime(4);
                    n.Title = dr.GetString(5);
                    n.OperationId = dr.GetInt32(6);
                    if (!dr.IsDBNull(7))
                    {
                        string str = dr.GetString(7);
                        // Only category ids starting with "003002" or "003001" get a category; any
                        // other id leaves Category null.
                        if (str.IndexOf("003002") == 0)
                            n.Category = "зп";
                        else if (str.IndexOf("003001") == 0)
                            n.Category = "схн";
                    }

                    res.Add(n);
                }

            return res;
        }

        /// <summary>
        /// Sums under_square of the farm's buildings whose book category is 0, 3 or 4 and whose
        /// operation is active on date. ff is unused and exists only to match
        /// GetLandSquareDelegate.
        /// </summary>
        protected double? GetBuildingSquare(DateTime date, string ff)
        {
            string sql = @"select
  sum(b.under_square)
  from
   mp_buildings b
   left join mp_book_buildings bb  on (bb.id = b.buildings_id)
   left join mp_operation mo on (b.gid = mo.gid)
  where b.farm_id = '{0}' /* and b.appointment = 3*/ and (bb.category = 0 or bb.category = 3 or bb.category= 4) and 
  (mo.begin_date <= '{1}' or mo.begin_date is null) and 
  (mo.end_date >= '{1}' or mo.end_date is null)";

            object res = Database.ExecuteSQLScalar(sql, FarmId.ToString(), date.ToShortDateString());
            if (res != DBNull.Value && res != null)
                return double.Parse(res.ToString());
            else
                return null;
        }


        /// <summary>
        /// Sums the squares of the farm's land items whose functions_id is in functionFilter,
        /// counting only those with an operation active on date, and divides by 100. When no row
        /// matches, SUM yields NULL and the method returns null.
        /// </summary>
        protected virtual double? GetLandFunctionSquare(DateTime date, string functionFilter)
        {
            string sql = @"select
    distinct
    sum(l.square)
  from
    lands_item l
    left join mp_operation o on (o.gid = l.gid)
  where
    l.general_id = {0} and
    l.functions_id in ({2}) and /* преусадебный, земельная доля, сенокосы, <огород, пашня>=полевой */
    (o.begin_date <= '{1}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)";

            object res = Database.ExecuteSQLScalar(sql, FarmId.ToString(), date.ToShortDateString(), functionFilter);
            if (res != DBNull.Value && res != null)
                return double.Parse(res.ToString()) / 100.0;
            else
                return null;
        }
        /// <summary>
        /// Common signature of the square readers, so LandFillItem can query any of them for the
        /// four report dates.
        /// </summary>
        protected delegate double? GetLandSquareDelegate(DateTime date, string filter);

        /// <summary>
        /// Calls filler for 1 January of the year two years back, last year and this year, and for
        /// today, each with the item's filter. The item is tagged with filterIndex and sortIndex,
        /// and zero results become null.
        /// </summary>
        protected virtual SummaryListData LandFillItem(GetLandSquareDelegate filler, KeyValuePair<string, string> titlefilter, int filterIndex, int sortIndex)
        {
            int y = DateTime.Now.AddYears(-2).Year;

            SummaryListData res = new SummaryListData()
            {
                Title = titlefilter.Key,
                OnYear1Value = filler(new DateTime(y, 1, 1), titlefilter.Value),
                OnYear2Value = filler(new DateTime(y + 1, 1, 1), titlefilter.Value),
                OnYear3Value = filler(new DateTime(y + 2, 1, 1), titlefilter.Value),
                OnDateNowValue = filler(DateTime.Now, titlefilter.Value),
                FilterIndex = filterIndex,
                SortIndex = sortIndex
            };

            return LandResetZeroValues(res);
        }

        /// <summary>
        /// Turns vehicle operations into counts per catalogue line. Each operation gives 1 in the
        /// columns it covers. FilterLandRightYears keeps one count per vehicle per column,
        /// GroupCars sums by type title, and ReflectCarsToBook maps the sums onto the fixed
        /// catalogue.
        /// </summary>
        protected List<SummaryListData> GetCars()
        {

            List<SummaryListData> result = new List<SummaryListData>();
            List<CarsMetadata> cm = new List<CarsMetadata>(GetCarsMetadata());

            int sortIndex = 0;
            foreach (CarsMetadata cl in cm)
            {
                SummaryListData item = new SummaryListData() { SortIndex = sortIndex++, Title = cl.Type, Category = cl.TypeId, LandId = cl.Id };
                item = FillCarsYear(item, cl);

                result.Add(item);
            }

            // This step relies on GetCarsMetadata's ordering by begin date, newest first.
            result = FilterLandRightYears(result);
            result = GroupCars(result);

            return ReflectCarsToBook(result);
        }

        /// <summary>
        /// Returns the first row with an equal title, or null when there is none.
        /// </summary>
        private SummaryListData ListHasCar(List<SummaryListData> list, string carTitle)
        {
            foreach (var item in list)
            {
                if (item.Title == carTitle)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// Adds each grouped row's counts into the first catalogue line matching its type code,
        /// first in the main list and then in the additional list. Main lines are always kept,
        /// while additional lines with no counts are dropped. All lines are then numbered and zeros
        /// are cleared.
        /// </summary>
        protected virtual List<SummaryListData> ReflectCarsToBook(List<SummaryListData> cars)
        {
            List<SummaryListData> book = GetCarsBook();
            foreach (SummaryListData it in cars)
            {
                SummaryListData el = GetCarByTypeId(book, it.Category);
                if (el != null)
                {
                    el.OnYear1Value = (el.OnYear1Value ?? 0) + (it.OnYear1Value ?? 0);
                    el.OnYear2Value = (el.OnYear2Value ?? 0) + (it.OnYear2Value ?? 0);
                    el.OnYear3Value = (el.OnYear3Value ?? 0) + (it.OnYear3Value ?? 0);
                    el.OnDateNowValue = (el.OnDateNowValue ?? 0) + (it.OnDateNowValue ?? 0);
                }
            }

            // The additional list is matched independently, so one type code can add to a line in
            // each list.
            List<SummaryListData> book2 = GetCarsBookAdditional();
            foreach (SummaryListData it in cars)
            {
                SummaryListData el = GetCarByTypeId(book2, it.Category);
                if (el != null)
                {
                    el.OnYear1Value = (el.OnYear1Value ?? 0) + (it.OnYear1Value ?? 0);
                    el.OnYear2Value = (el.OnYear2Value ?? 0) + (it.OnYear2Value ?? 0);
                    el.OnYear3Value = (el.OnYear3Value ?? 0) + (it.OnYear3Value ?? 0);
                    el.OnDateNowValue = (el.OnDateNowValue ?? 0) + (it.OnDateNowValue ?? 0);
                }
            }
            // Catalogue values start null and only matched lines become non-null, so this drops
            // the additional lines that nothing matched.
            book2.RemoveAll(t => (t.OnYear1Value == null) && (t.OnYear2Value == null) && (t.OnYear3Value == null) && (t.OnDateNowValue == null));

            book.AddRange(book2);
            // Numbering runs over the combined list, so additional lines continue after the seven
            // main ones.
            int index = 1;
            foreach (var t in book)
            {
                t.Title = (index++).ToString() + ". " + t.Title;
                if (t.OnYear1Value != null && t.OnYear1Value == 0) t.OnYear1Value = null;
                if (t.OnYear2Value != null && t.OnYear2Value == 0) t.OnYear2Value = null;
                if (t.OnYear3Value != null && t.OnYear3Value == 0) t.OnYear3Value = null;
                if (t.OnDateNowValue != null && t.OnDateNowValue == 0) t.OnDateNowValue = null;
            }

            return book;
        }

        /// <summary>
        /// Looks for an exact match of tid among any '|'-separated code of a line. Failing that, it
        /// matches tid's first two characters followed by "0000". Example: "030105" has no exact
        /// match and falls back to "030000", the truck line.
        /// </summary>
        protected SummaryListData GetCarByTypeId(List<SummaryListData> list, string tid)
        {
            foreach (var item in list)
            {
                if (item != null && item.Category != null) 
                {
                    if (item.Category.Split('|').Any(s => s == tid))
                    {
                        return item;
                    }
                }
            }

            // The fallback is tried only after the exact pass has checked every line.
            foreach (var item in list)
            {
                foreach (string str in item.Category.Split('|'))
                {
                    if (tid != null && tid.Length > 1 ? str == tid.Substring(0, 2) + "0000" : false)
                    {
                        return item;
                    }
                }
            }

            return null;
        }
        

        /// <summary>
        /// Merges rows with the same title into new rows and sums their columns. The first row's
        /// Category and SortIndex are kept, and the input rows are not changed.
        /// </summary>
        private List<SummaryListData> GroupCars(List<SummaryListData> l)
        {
            List<SummaryListData> res = new List<SummaryListData>();

            foreach (SummaryListData it in l)
            {
                SummaryListData i = ListHasCar(res, it.Title);
                if (i == null)
                {
                    // Copies the first row's values so that later sums do not alter the input
                    // list.
                    i = new SummaryListData { Title = it.Title, Category = it.Category, OnYear1Value = it.OnYear1Value, OnYear2Value = it.OnYear2Value, OnYear3Value = it.OnYear3Value, OnDateNowValue = it.OnDateNowValue, SortIndex = it.SortIndex };
                    res.Add(i);
                }
                else
                {
                    i.OnYear1Value = (it.OnYear1Value ?? 0) + (i.OnYear1Value ?? 0);
                    i.OnYear2Value = (it.OnYear2Value ?? 0) + (i.OnYear2Value ?? 0);
                    i.OnYear3Value = (it.OnYear3Value ?? 0) + (i.OnYear3Value ?? 0);
                    i.OnDateNowValue = (it.OnDateNowValue ?? 0) + (i.OnDateNowValue ?? 0);
                }
            }

            return res;
        }

        /// <summary>
        /// Fixed main vehicle catalogue. Category can list several type codes separated by '|'.
        /// </summary>
        protected List<SummaryListData> GetCarsBook()
        {
            return new List<SummaryListData> {
                new SummaryListData { Title = "Тракторы", Category = "040000", SortIndex = 1 },
                new SummaryListData { Title = "Мотоблоки", Category = "080001", SortIndex = 2 },
                new SummaryListData { Title = "Грузовые автомобили", Category = "030000|100000", SortIndex = 3 },
                new SummaryListData { Title = "Прицепы и полуприцепы", Category = "050000", SortIndex = 4 },
                new SummaryListData { Title = "Легковые автомобили", Category = "010000|020000", SortIndex = 5 },
                new SummaryListData { Title = "Мотоциклы", Category = "070000", SortIndex = 6 },
                new SummaryListData { Title = "Моторные лодки и катера", Category = "060000", SortIndex = 7 } };
        }

        /// <summary>
        /// Fixed additional equipment catalogue, shown only for lines that received counts.
        /// </summary>
        protected List<SummaryListData> GetCarsBookAdditional()
        {
            return new List<SummaryListData> {
                new SummaryListData { Title = "Комбайны", Category = "110001", SortIndex = 8 },
                new SummaryListData { Title = "Сеялки и посевные комплексы", Category = "110002", SortIndex = 9 },
                new SummaryListData { Title = "Поливальные машины", Category = "110003", SortIndex = 10 },
                new SummaryListData { Title = "Плуги", Category = "110004", SortIndex = 11 },
                new SummaryListData { Title = "Сенокосилки", Category = "110005", SortIndex = 12 },
                new SummaryListData { Title = "Доильные установки", Category = "110006", SortIndex = 13 },
                new SummaryListData { Title = "Транспортеры для уборки навоза", Category = "110007", SortIndex = 14 },
                new SummaryListData { Title = "Раздатчики кормов", Category = "110008", SortIndex = 15 },
                new SummaryListData { Title = "Сепараторы для молока", Category = "110009", SortIndex = 16 },
                new SummaryListData { Title = "Оборудование для переработки молока", Category = "110010", SortIndex = 17 },
                new SummaryListData { Title = "Холодильное оборудование", Category = "110011", SortIndex = 18 },
                new SummaryListData { Title = "Мукомольное оборудование", Category = "110012", SortIndex = 19 },
                new SummaryListData { Title = "Снегоходы", Category = "080002", SortIndex = 20 } };
        }

        /// <summary>
        /// For rows with the same LandId (the vehicle gid), a column is kept only on the earliest
        /// row in list order, and later rows lose that column. Rows left with no values and a
        /// non-null title are removed, and the list is changed in place.
        /// </summary>
        private List<SummaryListData> FilterLandRightYears(List<SummaryListData> l)//Фильтр по годам(оставляем самые смежные текущему году годы)
        {
            foreach (SummaryListData item in l)
            {
                foreach (SummaryListData item2 in l)
                {
                    // The outer row is fixed while every other row with the same gid is checked,
                    // so an earlier row clears a later one's column and never the reverse.
                    if (item2 != item && item.LandId == item2.LandId)
                    {
                        if (item.OnYear1Value != null && item2.OnYear1Value != null)
                            item2.OnYear1Value = null;
                        if (item.OnYear2Value != null && item2.OnYear2Value != null)
                            item2.OnYear2Value = null;
                        if (item.OnYear3Value != null && item2.OnYear3Value != null)
                            item2.OnYear3Value = null;
                        if (item.OnDateNowValue != null && item2.OnDateNowValue != null)
                            item2.OnDateNowValue = null;
                    }
                }
            }
            // A null Title spares a row from removal even when all its columns are empty.
            l.RemoveAll(t => (t.OnYear1Value == null) && (t.OnYear2Value == null) && (t.OnYear3Value == null) && (t.OnDateNowValue == null) && (t.Title != null));
            return l;
        }

        /// <summary>
        /// Puts 1 in each year column whose 1 January falls inside the operation, and in the
        /// current column when today does. Columns not covered stay null.
        /// </summary>
        protected virtual SummaryListData FillCarsYear(SummaryListData r, CarsMetadata cl)
        {
            int y = DateTime.Now.AddYears(-2).Year;

            if ((cl.BeginDate <= new DateTime(y, 1, 1)) && (cl.EndDate >= new DateTime(y, 1, 1)))
                r.OnYear1Value = (double)1;
            if ((cl.BeginDate <= new DateTime(y + 1, 1, 1)) && (cl.EndDate >= new DateTime(y + 1, 1, 1)))
                r.OnYear2Value = (double)1;
            if ((cl.BeginDate <= new DateTime(y + 2, 1, 1)) && (cl.EndDate >= new DateTime(y + 2, 1, 1)))
                r.OnYear3Value = (double)1;

            if ((cl.BeginDate <= DateTime.Now.Date) && (cl.EndDate >= DateTime.Now.Date))
                r.OnDateNowValue = (double)1;

            return r;
        }

        /// <summary>
        /// Lazily yields the farm's transport operations that overlap 1 January two years back
        /// through today, newest begin date first. A missing begin date is read as 01.01.1900 and a
        /// missing end date as today.
        /// </summary>
        private IEnumerable<CarsMetadata> GetCarsMetadata()
        {
            string sql = @"select
  t.book_cars_id,
  bc.title,
  t.gid,
  coalesce(o.begin_date, cast('01.01.1900' as date)),
  coalesce(o.end_date, cast('{2}' as date))
from
 mp_transport t
 left join mp_operation o on (o.gid = t.gid)
 left join book_cars bc on (bc.id = t.book_cars_id)
where
  t.farm_id = {0} and
  (o.begin_date <= '{2}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null)  
order by o.begin_date desc";

            // {1} is the window start and {2} is today, used both as the window end and as the
            // default end date.
            int y = DateTime.Now.AddYears(-2).Year;
            using (IDataReader dr = Database.ExecuteSQL(sql, FarmId.ToString(), new DateTime(y, 1, 1).ToShortDateString(), DateTime.Now.ToShortDateString()))
                while (dr.Read())
                    yield return new CarsMetadata()
                    {
                        TypeId = dr.GetString(0),
                        Type = dr.GetString(1),
                        Id = dr.GetInt32(2),
                        BeginDate = dr.GetDateTime(3),
                        EndDate = dr.GetDateTime(4)
                    };
        }

        /// <summary>
        /// Finds the farm's first building with appointment 3, its last operation through
        /// mp_last_operation_id, and that operation's documents with type title, number and
        /// formatted date.
        /// </summary>
        private List<DocumentMetadata> GetHouseDocuments()
        {
          string sql = string.Format(@"   select bld.title, d.num, (select strdate from datetostring(d.doc_date))
                            from mp_docs d
                            left join book_lands_documents bld on bld.id = d.doc_type
                            where d.oid =
                            (   select oid
                                from mp_last_operation_id(
                                (   select first 1
                                    b.gid
                                    from mp_buildings b
                                    left join mp_book_buildings mbb on mbb.id = b.buildings_id
                                    where b.farm_id = {0} and b.appointment = 3)))", FarmId.ToString());

          // Dapper dynamic rows expose the upper-case Firebird column names TITLE, NUM and
          // STRDATE.
          return (from x in Database.Connection.Query(sql, Database.Transaction)
                  select new DocumentMetadata { Title = x.TITLE, Number = x.NUM, Date = x.STRDATE}).ToList();
        }

        /// <summary>
        /// Adds each non-null item column to the total, changing total in place. A total column
        /// that is null stays null, because lifted addition with null gives null, so totals must
        /// start at 0.
        /// </summary>
        private SummaryListData LandSumToTotalValue(SummaryListData total, SummaryListData item)
        {
            if (item.OnYear1Value != null)
                total.OnYear1Value = total.OnYear1Value + item.OnYear1Value;
            if (item.OnYear2Value != null)
                total.OnYear2Value = total.OnYear2Value + item.OnYear2Value;
            if (item.OnYear3Value != null)
                total.OnYear3Value = total.OnYear3Value + item.OnYear3Value;
            if (item.OnDateNowValue != null)
                total.OnDateNowValue = total.OnDateNowValue + item.OnDateNowValue;

            return total;
        }

        /// <summary>
        /// Replaces zeros with null so the report shows empty cells. A null column stays null.
        /// </summary>
        protected SummaryListData LandResetZeroValues(SummaryListData item)
        {
            if (item.OnYear1Value == 0) item.OnYear1Value = null;
            if (item.OnYear2Value == 0) item.OnYear2Value = null;
            if (item.OnYear3Value == 0) item.OnYear3Value = null;
            if (item.OnDateNowValue == 0) item.OnDateNowValue = null;

            return item;
        }

        /// <summary>
        /// Builds a total row tagged totalFilterIndex, or reuses customData when it is given, and
        /// adds every item tagged selectionIndex to it. The result is a root row with zeros
        /// cleared.
        /// </summary>
        protected SummaryListData GetTotalValue(string title, int totalFilterIndex, int selectionIndex, List<SummaryListData> items, int totalSortIndex, SummaryListData customData = null)
        {
            SummaryListData res = new SummaryListData() { Title = title, IsRoot = true, SortIndex = totalSortIndex, FilterIndex = totalFilterIndex, OnYear1Value = 0, OnYear2Value = 0, OnYear3Value = 0, OnDateNowValue = 0 };
            // customData replaces the fresh row entirely, so its title, indexes and starting
            // values are used as they are.
            if (customData != null)
                res = customData;

            foreach (var item in items)
            {
                if (item.FilterIndex == selectionIndex)
                    LandSumToTotalValue(res, item);
            }

            return LandResetZeroValues(res);
        }

        /// <summary>
        /// Land-right query. {0} is the farm, {1} the window start and {2} today. It selects
        /// operations of the listed types that overlap the window, with open dates replaced by
        /// 01.01.1900 and today, ordered by land id and then newest operation first. The title
        /// column joins the cadastre number with the text from get_rep_msh_summary_get_op_docs.
        /// </summary>
        private string rightSql = @"select
  l.square,
  o.oper_type,
  l.id,
  coalesce(o.begin_date, cast('01.01.1900' as date)),
  coalesce(o.end_date, cast('{2}' as date)),
  coalesce(l.cadastre_num||' ','')||(select text from get_rep_msh_summary_get_op_docs(o.id)),
  o.id,
  l.category_id
from
  lands_item l
  left join mp_operation o on (l.gid = o.gid)
where
 l.general_id = {0} and o.oper_type in (1,12,13,35,33,4,15,19,21,3,6) and square is not null and
 (o.begin_date <= '{2}' or o.begin_date is null) and (o.end_date >= '{1}' or o.end_date is null) 
order by l.id asc, o.begin_date desc";

    }
}
