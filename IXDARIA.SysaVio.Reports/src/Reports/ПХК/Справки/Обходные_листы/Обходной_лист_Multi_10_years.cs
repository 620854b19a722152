/*
 * Builds a multi-year report from Firebird data and shapes its layout to the options given. Run
 * reads the typed parameters and fills the BookYears10 holder with consecutive years through
 * reflection. FillData copies those years into a single YEARS row and loads the PEOPLE, LANDS,
 * HOUSING, CARS, CATTLE and HEADER tables inside the current database transaction. PrepearePersons
 * then pads and numbers the people in groups of four, and Run hides text components, bands or a
 * page according to the options. BookYears10 is the state shared between SetYears, which writes
 * it, and FillData, which reads it, so SetYears must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.MP;
using Stimulsoft.Report.Components;
using FirebirdSql.Data.FirebirdClient;
using Stimulsoft.Report;
using System.Data;
using IXDARIA.Data;
using System.Reflection;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Обходные_листы
{
    /// <summary>
    /// Report registered under this key and title; Run works on the Parameters, DataSet, Database
    /// and ReportInstance members it inherits from the base Report class.
    /// </summary>
    [IXDARIA.Core.Reports.ReportAttribute("ПХК.СкрытыеОтчеты.Обходной лист Multi 10 year", "Обходной лист Multi 10 year")]
    public class Обходной_лист_Multi_10_years : IXDARIA.Core.Reports.Report
    {
        string ListOkato = string.Empty;


        /// <summary>
        /// Carries the book years from SetYears, which sets them by reflection, to FillData, which
        /// reads all ten into the YEARS row; properties SetYears does not reach stay null.
        /// </summary>
        BookYears10 BookYears = new BookYears10();

        /// <summary>
        /// Set in Run only when the FarmID parameter is present, otherwise null; FillData turns
        /// null or the text "NULL" into a database null.
        /// </summary>
        string FarmID;
        /// <summary>
        /// Order matters: SetYears must precede FillData, which copies BookYears, and
        /// PrepearePersons must follow FillData, because it pads the PEOPLE rows that FillData
        /// loads.
        /// </summary>
        public override void Run()
        {
            DateTime personDate;
            DateTime personDateEnd;
            int yearDiff;
            bool excludeDep;
            int yearStart;
            bool primaryRegOnly = false;
            bool showHouseInfo = false;
            bool pageNum = false;

            // Every parameter except FarmID and RenderOnly is cast straight to its type, so each
            // must hold a non-null value of exactly that type, or the cast throws before any data
            // is loaded.
            personDate = ((DateTime)Parameters["PersonsDate"]).Date;
            personDateEnd = ((DateTime)Parameters["DateEnd"]).Date;
            excludeDep = (bool)Parameters["ExcludeDepartured"];
            bool printAdditions = (bool)Parameters["PrintAdditions"];

            yearDiff = (int)Parameters["YearDiffirence"];
            yearStart = (int)Parameters["BookStartYear"];
            showHouseInfo = (bool)Parameters["ShowHouseInfo"];
            primaryRegOnly = (bool)Parameters["PrimaryRegOnly"];
            pageNum = (bool)Parameters["PageNum"];

            // Comes before every step below that touches the layout or the DataSet.
            InitReportInstance();

            // Any non-null value goes through ToString, so a real null and the text "NULL" both
            // reach the queries as a database null.
            if (Parameters["FarmID"] != null)
                FarmID = Parameters["FarmID"].ToString();

            SetYears(yearDiff, yearStart);

            FillData(FarmID, personDate, excludeDep, primaryRegOnly, personDateEnd);

            PrepearePersons();

            RemoveEmptyYears(yearDiff);

            if (!printAdditions)
            {
                // The script sets hh1.CountData to the PEOPLE row count divided by four at print
                // time. PrepearePersons has already padded PEOPLE to a multiple of four, so the
                // division is exact: 6 people become 8 rows, and CountData is 2.
                var page = GetReportPage("Анкетные данные 1");
                if (page != null)
                    page.BeforePrintEvent.Set(page, "hh1.CountData = (int)Count(PEOPLE) / 4;");

                RemoveReportPage("Анкетные данные 2");
            }

            if (!showHouseInfo)
            {
                // The data band and its header are disabled together, so neither prints without
                // the other.
                SetComponentEnabled("DataBand2", false);
                SetComponentEnabled("HeaderBand2", false);
            }

            // Only the presence of RenderOnly counts: any non-null value, even false, registers
            // the schema and data on ReportInstance and returns without calling
            // ShowReportWithPageNumber.
            if (Parameters["RenderOnly"] != null)
            {
                ReportInstance.Dictionary.ImportXMLSchema(DataSet);
                ReportInstance.RegData(DataSet);
                return;
            }

            // The PageNum option is handed on here unchanged; nothing else in Run reads it.
            ShowReportWithPageNumber(ReportExportFormat.Adobe, true, pageNum);
        }

        /// <summary>
        /// yearDiff 8 disables the yearHeaders10years components, 7 disables those and
        /// bookYears10years, and 9 or any value not listed disables nothing.
        /// </summary>
        private void RemoveEmptyYears(int yearDiff)
        {
            // Each number becomes a component name once "Text" is prefixed, e.g. 88 gives Text88.
            int[] yearHeaders10years = new int[] { 88, 92, 97, 98, 99, 100, 101 };
            int[] bookYears10years = new int[] { 102, 82, 83, 84, 85, 86, 87 };
            

            switch (yearDiff)
            {
                
                case 8:
                    SetComponentsDisableByName(yearHeaders10years);
                    break;

                case 7:
                    SetComponentsDisableByName(yearHeaders10years);
                    SetComponentsDisableByName(bookYears10years);
                    break;

                case 9:
                    
                    break;

                

            }
        }

        /// <summary>
        /// Disables one component per number, named "Text" plus the number; an empty array disables
        /// nothing.
        /// </summary>
        private void SetComponentsDisableByName(int[] names)
        {
            foreach (int name in names)
            {
                var w = "Text" + name;
                SetComponentEnabled(w, false);
            }
        }

        /// <summary>
        /// Builds one single-argument array per year, yearDiff + 1 in all, from yearStart upward;
        /// yearDiff 2 and yearStart 2020 give 2020, 2021 and 2022. yearDiff + 1 must not exceed the
        /// ten BookYears10 setters, since SetField indexes them directly. A negative yearDiff gives
        /// an empty list and leaves every year null.
        /// </summary>
        private void SetYears(int yearDiff, int yearStart)
        {
            List<object[]> list = new List<object[]>();

            for (int i = 0; i < yearDiff + 1; i++)
            {
                list.Add(new object[] { yearStart + i });
            }

            SetField(BookYears, list, "BookStartYear");
        }

        /// <summary>
        /// Invokes the i-th matching setter with the i-th argument array. The pairing rests purely
        /// on position in the list GetMethods returns. With no matching method it returns without
        /// setting anything.
        /// </summary>
        private void SetField(object obj, List<object[]> objectParams, string fieldName)
        {
            var met = GetMethodsContainsName(obj, "set_" + fieldName);
            if (met == null || met.Count == 0) return;

            for (int i = 0; i < objectParams.Count; i++)
            {
                met[i].Invoke(obj, objectParams[i]);
            }
        }

        private List<MethodInfo> GetMethodsContainsName(object obj, string fieldName)
        {
            return GetMethodsContainsName(obj.GetType(), fieldName);
        }

        /// <summary>
        /// Matches by substring, not equality, so "set_BookStartYear" also finds set_BookStartYear1
        /// through set_BookStartYear9, and any property added with that text in its name would join
        /// the pairing.
        /// </summary>
        private List<MethodInfo> GetMethodsContainsName(Type type, string fieldName)
        {
            return type.GetMethods().Where(f => f.Name.Contains(fieldName)).ToList();
        }

        /// <summary>
        /// Every adapter here uses Database.Connection and is enlisted in Database.Transaction.
        /// </summary>
        private void FillData(string FarmID, DateTime personDate, bool excludeDepartured, bool primaryRegOnly, DateTime personDateEnd)
        {
            // YEARS gets exactly one row holding the ten BookYears10 properties in order, with
            // unset ones null.
            DataSet.Tables["YEARS"].Rows.Add(new object[] {
                BookYears.BookStartYear,
                BookYears.BookStartYear1,
                BookYears.BookStartYear2,
                BookYears.BookStartYear3,
                BookYears.BookStartYear4,
                BookYears.BookStartYear5,
                BookYears.BookStartYear6,
                BookYears.BookStartYear7,
                BookYears.BookStartYear8,
                BookYears.BookStartYear9
            });

            // A null FarmID or the text "NULL" becomes DBNull, which every query below receives as
            // its farm parameter.
            object farmIdValue = FarmID == null || FarmID == "NULL" ? (object)DBNull.Value : FarmID;

            // The two flags are written into the SQL text as literal 1 or 0, while the farm id and
            // both dates go in as parameters.
            FbDataAdapter adapter = new FbDataAdapter("select * from GET_REP_SUMMARY2(@FarmID,@PersonDate," + (excludeDepartured ? "1" : "0") + "," + (primaryRegOnly ? "1" : "0") + ",@PersonDateEnd)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDate", personDate);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDateEnd", personDateEnd);
            adapter.Fill(DataSet.Tables["PEOPLE"]);

            adapter = new FbDataAdapter("select * from GET_REP_SUMMARY_LANDS(@FarmID,@PersonDate,@PersonDateEnd)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDate", personDate);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDateEnd", personDateEnd);
            adapter.Fill(DataSet.Tables["LANDS"]);

            adapter = new FbDataAdapter("select * from GET_REP_SUMMARY_HOUSING(@FarmID,@PersonDate,@PersonDateEnd)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDate", personDate);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDateEnd", personDateEnd);
            adapter.Fill(DataSet.Tables["HOUSING"]);

            // The cars procedure takes only the farm id, with no dates.
            adapter = new FbDataAdapter("select * from GET_REP_SUMMARY_CARS(@FarmID)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.Fill(DataSet.Tables["CARS"]);

            adapter = new FbDataAdapter("select * from GET_REP_SUMMARY_CATTLE_10YEARS(@FarmID,@PersonDate,@PersonDateEnd)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDate", personDate);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDateEnd", personDateEnd);
            adapter.Fill(DataSet.Tables["CATTLE"]);

            // With a DBNull farm id, f.ID=@FarmID is never true in SQL, so HEADER stays empty and
            // the row-count check below skips the writes.
            adapter = new FbDataAdapter("select (select TEXT from GET_ADDRESS_TEXT(f.ADDRESS_ID,1)) ADDRESS, f.CADASTRE_NUMBER CAD_NUM, f.ACCOUNT_NUMBER ACCOUNT_NUM, f.book_page as page_num from PKNIGA_FARMS f where f.ID=@FarmID", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.Fill(DataSet.Tables["HEADER"]);

            // Writes into the first header row, when the header query returned one.
            if (FarmID != "NULL" && DataSet.Tables["HEADER"].Rows.Count > 0)
            {
                DataSet.Tables["HEADER"].Rows[0]["YEAR"] = DateTime.Today.Year.ToString();
                DataSet.Tables["HEADER"].Rows[0]["AdmTitle"] = AppData.Settings.Administration.Title;
            }
        }

        /// <summary>
        /// counter numbers the PEOPLE rows 0, 1, 2 and so on, and grp rises by one after every four
        /// rows, so rows 0–3 get grp 0 and rows 4–7 get grp 1. LANDS, HOUSING and CARS each get one
        /// blank row when empty; CATTLE is left as filled.
        /// </summary>
        private void PrepearePersons()
        {
            //Расчет кол-ва пустых строк для корректного отображния данных на первой странице 
            int rowCount = DataSet.Tables["people"].Rows.Count;
            // Example: 6 rows give 6 % 4 = 2, so 4 - 2 = 2 blank rows make 8; 0 rows need none,
            // and PEOPLE stays empty.
            int emtyr = 0;

            if (rowCount % 4 == 0)
            {
                emtyr = 0;
            }
            else
            {
                emtyr = 4 - rowCount % 4;
            }

            //вставка пустых строк для корректного отображния данных на первой странице 
            for (int i = 0; i < emtyr; i++)
            {
                // These lookups use "people" and "People" while FillData filled "PEOPLE". They
                // reach the same table only because DataSet table lookup falls back to
                // case-insensitive matching when a single table matches.
                DataSet.Tables["People"].Rows.Add();
            }
            //расчет номера  на последующих страницах

            int grp = 0, grpNew = 0;
            int counter = 0;

            // The blank padding rows are numbered as well, so the last grp value always covers a
            // full group of four.
            foreach (DataRow rs in DataSet.Tables["people"].Rows)
            {
                rs["grp"] = grp;
                rs["counter"] = counter;
                grpNew++;
                counter++;
                if (grpNew == 4)
                {
                    grpNew = 0;
                    grp++;
                }
            }

            // Each of these three tables gets one blank row only when its query returned none.
            if (DataSet.Tables["Lands"].Rows.Count == 0)
                DataSet.Tables["Lands"].Rows.Add();

            if (DataSet.Tables["housing"].Rows.Count == 0)
                DataSet.Tables["housing"].Rows.Add();

            if (DataSet.Tables["cars"].Rows.Count == 0)
                DataSet.Tables["cars"].Rows.Add();
        }
    }

    /// <summary>
    /// Holds up to ten consecutive years. Every property name contains BookStartYear, so SetField
    /// can reach it, and the i-th setter found receives yearStart + i.
    /// </summary>
    public class BookYears10

    {
        public int? BookStartYear { get; set; }
        public int? BookStartYear1 { get; set; }
        public int? BookStartYear2 { get; set; }
        public int? BookStartYear3 { get; set; }
        public int? BookStartYear4 { get; set; }
        public int? BookStartYear5 { get; set; }
        public int? BookStartYear6 { get; set; }
        public int? BookStartYear7 { get; set; }
        public int? BookStartYear8 { get; set; }
        public int? BookStartYear9 { get; set; }
    }
}
