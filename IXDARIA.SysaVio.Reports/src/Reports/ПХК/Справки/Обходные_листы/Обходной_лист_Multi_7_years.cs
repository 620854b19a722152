/*
 * Builds a multi-year report from Firebird data and adjusts its layout to the options given. Run
 * reads the typed parameters and fills the seven-year BookYears holder through reflection.
 * FillData writes those years into one YEARS row and loads the PEOPLE, LANDS, HOUSING, CARS,
 * CATTLE and HEADER tables inside the current database transaction. PrepearePersons pads and
 * numbers the people in fours. RemoveEmptyYears and the option checks in Run then disable text
 * components, bands or a page. BookYears is written by SetYears and read by FillData, so their
 * order in Run must be kept.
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
    /// Report registered under this key and title; Parameters, DataSet, Database and ReportInstance
    /// are inherited from the base Report class.
    /// </summary>
    [IXDARIA.Core.Reports.ReportAttribute("ПХК.СкрытыеОтчеты.Обходной лист Multi 7 year", "Обходной лист Multi 7 year")]
    public class Обходной_лист_Multi_7_years : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Passes the years from SetYears, which sets them by reflection, to FillData, which reads
        /// all seven into YEARS; unreached properties stay null.
        /// </summary>
        BookYears BookYears = new BookYears();

        /// <summary>
        /// Left null unless a FarmID parameter is present; FillData maps null and the text "NULL"
        /// alike to a database null.
        /// </summary>
        string FarmID;
        /// <summary>
        /// SetYears must come before FillData, which copies BookYears. PrepearePersons must come
        /// after it, since it pads the PEOPLE rows FillData loads.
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

            // These are direct casts, so each parameter must hold a non-null value of exactly the
            // cast type, or Run throws before any query runs.
            personDate = ((DateTime)Parameters["PersonsDate"]).Date;
            personDateEnd = ((DateTime)Parameters["DateEnd"]).Date;
            excludeDep = (bool)Parameters["ExcludeDepartured"];
            bool printAdditions = (bool)Parameters["PrintAdditions"];

            yearDiff = (int)Parameters["YearDiffirence"];
            yearStart = (int)Parameters["BookStartYear"];
            showHouseInfo = (bool)Parameters["ShowHouseInfo"];
            primaryRegOnly = (bool)Parameters["PrimaryRegOnly"];
            pageNum = (bool)Parameters["PageNum"];

            // Placed ahead of every step below that reads the layout or the DataSet.
            InitReportInstance();

            // ToString is applied to any non-null value, so the text "NULL" ends up treated like
            // an absent farm.
            if (Parameters["FarmID"] != null)
                FarmID = Parameters["FarmID"].ToString();

            SetYears(yearDiff, yearStart);

            FillData(FarmID, personDate, excludeDep, primaryRegOnly, personDateEnd);

            PrepearePersons();

            RemoveEmptyYears(yearDiff);

            if (!printAdditions)
            {
                // The script sets hh1.CountData to PEOPLE's row count over four when the page
                // prints. Since PrepearePersons already padded PEOPLE to a multiple of four, 9
                // people become 12 rows and CountData is exactly 3.
                var page = GetReportPage("Анкетные данные 1");
                if (page != null)
                    page.BeforePrintEvent.Set(page, "hh1.CountData = (int)Count(PEOPLE) / 4;");

                RemoveReportPage("Анкетные данные 2");
            }

            if (!showHouseInfo)
            {
                // Header and data band are switched off together.
                SetComponentEnabled("DataBand2", false);
                SetComponentEnabled("HeaderBand2", false);
            }

            // Presence alone decides: any non-null RenderOnly, even false, registers schema and
            // data on ReportInstance and returns before the report is shown.
            if (Parameters["RenderOnly"] != null)
            {
                ReportInstance.Dictionary.ImportXMLSchema(DataSet);
                ReportInstance.RegData(DataSet);
                return;
            }

            // pageNum is forwarded unchanged; Run reads it nowhere else.
            ShowReportWithPageNumber(ReportExportFormat.Adobe, true, pageNum);
        }

        /// <summary>
        /// The lower yearDiff is, the more arrays are disabled. 5 disables yearHeaders5years, 4
        /// adds bookYears5year, 3 adds yearHeaders4years, 2 adds bookYears4years, 1 adds
        /// yearHeaders3years, and 0 adds bookYears3years. 6 or any value not listed disables
        /// nothing.
        /// </summary>
        private void RemoveEmptyYears(int yearDiff)
        {
            // Numbers are name suffixes: 159 refers to the component Text159.
            int[] yearHeaders5years = new int[] { 63, 64, 67, 68, 69, 70, 71 };
            int[] bookYears5year = new int[] { 72, 55, 56, 57, 58, 59, 60 };
            int[] yearHeaders4years = new int[] { 159, 160, 161, 162, 163, 164, 165 };
            int[] bookYears4years = new int[] { 152, 153, 154, 155, 156, 157, 158 };
            int[] yearHeaders3years = new int[] { 145, 146, 147, 148, 149, 150, 151 };
            int[] bookYears3years = new int[] { 138, 139, 140, 141, 142, 143, 144 };

            switch (yearDiff)
            {
                case 5:
                    SetComponentsDisableByName(yearHeaders5years);
                    break;

                case 4:
                    SetComponentsDisableByName(yearHeaders5years);
                    SetComponentsDisableByName(bookYears5year);
                    break;

                case 3:
                    SetComponentsDisableByName(yearHeaders5years);
                    SetComponentsDisableByName(bookYears5year);
                    SetComponentsDisableByName(yearHeaders4years);
                    break;

                case 2:
                    SetComponentsDisableByName(yearHeaders5years);
                    SetComponentsDisableByName(bookYears5year);
                    SetComponentsDisableByName(yearHeaders4years);
                    SetComponentsDisableByName(bookYears4years);
                    break;

                case 1:
                    SetComponentsDisableByName(yearHeaders5years);
                    SetComponentsDisableByName(bookYears5year);
                    SetComponentsDisableByName(yearHeaders4years);
                    SetComponentsDisableByName(bookYears4years);
                    SetComponentsDisableByName(yearHeaders3years);
                    break;

                case 0:
                    SetComponentsDisableByName(yearHeaders5years);
                    SetComponentsDisableByName(bookYears5year);
                    SetComponentsDisableByName(yearHeaders4years);
                    SetComponentsDisableByName(bookYears4years);
                    SetComponentsDisableByName(yearHeaders3years);
                    SetComponentsDisableByName(bookYears3years);
                    break;

                case 6:

                    break;

            }
        }

        /// <summary>
        /// Disables, for each number, the component named "Text" plus that number; an empty array
        /// leaves everything enabled.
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
        /// Makes yearDiff + 1 single-argument arrays counting up from yearStart; yearDiff 6 with
        /// yearStart 2018 gives 2018 to 2024, one per BookYears setter. With more than seven
        /// arrays, SetField would index past the setters it found. A negative yearDiff makes none,
        /// and all years stay null.
        /// </summary>
        private void SetYears(int yearDiff, int yearStart)
        {
            List<object[]> list = new List<object[]>();

            for (int i = 0; i < yearDiff + 1; i++)
            {
                list.Add(new object[] { yearStart + i});
            }

            SetField(BookYears, list, "BookStartYear");
        }

        /// <summary>
        /// The i-th matching setter is invoked with the i-th argument array, matched purely by
        /// position in the list GetMethods returns; with no match, the method returns at once.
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
        /// Contains rather than equality, so "set_BookStartYear" also matches set_BookStartYear1
        /// through set_BookStartYear6, and would match any new property sharing that text.
        /// </summary>
        private List<MethodInfo> GetMethodsContainsName(Type type, string fieldName)
        {
            return type.GetMethods().Where(f => f.Name.Contains(fieldName)).ToList();
        }

        /// <summary>
        /// Every adapter below uses Database.Connection and runs inside Database.Transaction.
        /// </summary>
        private void FillData(string FarmID, DateTime personDate, bool excludeDepartured, bool primaryRegOnly, DateTime personDateEnd)
        {
            // YEARS receives one row of the seven BookYears properties in order; years not set by
            // SetYears are null.
            DataSet.Tables["YEARS"].Rows.Add(new object[] {
                BookYears.BookStartYear,
                BookYears.BookStartYear1,
                BookYears.BookStartYear2,
                BookYears.BookStartYear3,
                BookYears.BookStartYear4,
                BookYears.BookStartYear5,
                BookYears.BookStartYear6
            });

            // Converts null or the text "NULL" to DBNull, the farm value every query below
            // receives.
            object farmIdValue = FarmID == null || FarmID == "NULL" ? (object)DBNull.Value : FarmID;

            // The two option flags are placed in the SQL text as literal 1 or 0; farm and dates
            // are bound parameters.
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

            // The cars procedure is called with the farm id alone.
            adapter = new FbDataAdapter("select * from GET_REP_SUMMARY_CARS(@FarmID)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.Fill(DataSet.Tables["CARS"]);

            adapter = new FbDataAdapter("select * from GET_REP_SUMMARY_CATTLE_YEARS(@FarmID,@PersonDate,@PersonDateEnd)", Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.SelectCommand.Parameters.AddWithValue("@FarmID", farmIdValue);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDate", personDate);
            adapter.SelectCommand.Parameters.AddWithValue("@PersonDateEnd", personDateEnd);
            adapter.Fill(DataSet.Tables["CATTLE"]);

            // When the farm id is DBNull, f.ID=@FarmID is never true in SQL, so HEADER comes back
            // empty and the row-count check below skips it.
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
        /// Pads PEOPLE to a multiple of four, then gives every row a running counter from 0 and a
        /// grp that grows by one every four rows, e.g. row 5 gets counter 5 and grp 1. LANDS,
        /// HOUSING and CARS get one blank row if empty; CATTLE is left alone.
        /// </summary>
        private void PrepearePersons()
        {
            //Расчет кол-ва пустых строк для корректного отображния данных на первой странице 
            int rowCount = DataSet.Tables["people"].Rows.Count;
            // Example: 10 rows give 10 % 4 = 2, so two blank rows make 12; 0 or 4 rows need no
            // padding.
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
                // The names "people" and "People" differ in case from the "PEOPLE" filled in
                // FillData. They resolve to that table through the DataSet's case-insensitive
                // lookup, which holds only while no other table's name differs from it only in
                // case.
                DataSet.Tables["People"].Rows.Add();
            }
            //расчет номера  на последующих страницах

            int grp = 0, grpNew = 0;
            int counter = 0;

            // Padding rows are numbered as well, so the last grp always spans four rows.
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

            // Each of these three tables gets a single blank row only when its query returned
            // none.
            if (DataSet.Tables["Lands"].Rows.Count == 0)
                DataSet.Tables["Lands"].Rows.Add();

            if (DataSet.Tables["housing"].Rows.Count == 0)
                DataSet.Tables["housing"].Rows.Add();

            if (DataSet.Tables["cars"].Rows.Count == 0)
                DataSet.Tables["cars"].Rows.Add();
        }
    }

    /// <summary>
    /// Holds up to seven consecutive years. All property names contain BookStartYear so SetField
    /// can reach them, and the i-th setter found is given yearStart + i.
    /// </summary>
    public class BookYears

    {
        public int? BookStartYear { get; set; }
        public int? BookStartYear1 { get; set; }
        public int? BookStartYear2 { get; set; }
        public int? BookStartYear3 { get; set; }
        public int? BookStartYear4 { get; set; }
        public int? BookStartYear5 { get; set; }
        public int? BookStartYear6 { get; set; }
    }
}
