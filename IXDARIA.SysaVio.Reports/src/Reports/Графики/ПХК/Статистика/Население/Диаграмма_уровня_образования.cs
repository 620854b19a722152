/*
 * Counts people per town in seven education groups and hands the summed counts to a chart report.
 * The constructor registers the dialog parameters, opens the repositories and fills the static
 * exclusion lists. Those lists must exist before any specification method runs. Run then shows the
 * dialog and loads the towns under the okato parameter. For each town it applies the seven
 * specifications to that town's persons and keeps the counts. It sums the counts across towns,
 * writes the totals into the "table" table through a one-row query, and adds a header row.
 */
using AutoMapper.QueryableExtensions;
using FirebirdSql.Data.FirebirdClient;
using LinqSpecs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.Графики.ПХК.Статистика.Население
{
    /// <summary>Диаграмма уровня образования </summary>
    [Report("МунСтат.Население.Диаграмма уровня образования", "Диаграмма уровня образования")]
    public class Диаграмма_уровня_образования : Report
    {
        /// <summary>
        /// One row per town: the town name and seven counts, s01 to s07, in the order of the
        /// specifications in Run (higher degree first, no primary last). Only the sums of these
        /// counts reach the report.
        /// </summary>
        private class Data
        {
            public string Town { get; set; }
            public int s01 { get; set; }
            public int s02 { get; set; }
            public int s03 { get; set; }
            public int s04 { get; set; }
            public int s05 { get; set; }
            public int s06 { get; set; }
            public int s07 { get; set; }
        }

        /// <summary>
        /// Used only in the constructor to create the four repositories.
        /// </summary>
        private readonly IDbContext                _context;
        /// <summary>
        /// Owns the dialog. The parameters added in the constructor are read back by type in Run
        /// after the dialog closes with OK.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;

        /// <summary>
        /// Supplies the towns under the okato parameter.
        /// </summary>
        private readonly IAddressItemsRepository _addressItemsRepository;
        /// <summary>
        /// Returns each town's persons as a query that the specifications filter and count.
        /// </summary>
        private readonly     IPersonsRepository     _personsRepository;
        private readonly      IFarmsRepository       _farmsRepository;
        /// <summary>
        /// Used once per run to store a header dated with the report date.
        /// </summary>
        private readonly     IReportRepository      _reportRepository;

        /// <summary>
        /// Id lists per education group, all fed to PersonSpecifications.HasEducationList. The
        /// order in which SetExcludedForEducation adds them decides which groups exclude which.
        /// Sizes are 9, 3, 1, 3, 2, 1 and 3 ids.
        /// </summary>
        private static readonly int[] HigherEducationDegree         = {  3,  13,  2267,  2507,  2764,  2927,  3042,  3104,  3203 };
        private static readonly int[] SecondaryVocationalEducation  = {  1,1645,  1974 };
        private static readonly int[] BasicVocationalEducation      = {  2 };
        private static readonly int[] GeneralSecondaryEducation     = {  5,   8,    12 };
        private static readonly int[] BasicGeneralEducation         = {  4,   9 };
        private static readonly int[] PrimaryEducation              = {  6 };
        private static readonly int[] NoPrimaryEducation            = {  7,   10,   14 };

        /// <summary>
        /// Static, so all instances share them. They stay null until the first constructor calls
        /// SetExcludedForEducation, and every specification method except the higher-degree one
        /// reads them.
        /// </summary>
        private static int[] excludedFor_SecondaryVocationalEducation;
        private static int[] excludedFor_BasicVocationalEducation;
        private static int[] excludedFor_GeneralSecondaryEducation;
        private static int[] excludedFor_BasicGeneralEducation;
        private static int[] excludedFor_PrimaryEducation;
        private static int[] excludedFor_NoPrimaryEducation;

        /// <summary>Диаграмма уровня образования </summary>
        public              Диаграмма_уровня_образования(
            IDbContext         context,
            ReportParametersForm  reportParameters)
        {
            _context          =                        context;         
            _reportParameters =                 reportParameters;

            // Run reads the date, graduate-year and registration parameters back through
            // GetParameter.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<GraduateYearParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            // All repositories come from the same context passed to the constructor.
            _reportRepository        = _context.CreateRepository<IReportRepository>();
            _personsRepository       = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository         = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository  = _context.CreateRepository<IAddressItemsRepository>();

            // The static exclusion arrays are rebuilt on every construction from the same fixed
            // arrays, so their content never changes between runs.
            SetExcludedForEducation();      
        }

        /// <inheritdoc/>
        public override void Run()
        {    
            // The in-farm options are set before the dialog opens, on every run.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            // Any result other than OK returns before InitReportInstance, so no table is filled
            // and no report is shown.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // The report instance must exist before DataSet tables are filled.
            this.InitReportInstance();

            // This date drives person selection, nextYear and the stored header. The header text
            // uses DialogDate instead.
            DateTime            reportDate   = _reportParameters.GetParameter<DateParameter>().Date;
            string               okatoParent = Parameters["Okato"].ToString();
            // Type, InFarm and TypeInString all come from the same registration parameter. The
            // first two select persons, and the text is appended to the stored header title.
            PersonRegistrationType personType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            bool                       inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            string        personTypeInString  = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            // Collects one Data entry per town. Its contents are only summed further down.
            List<Data> DateText = new List<Data>();

            // nextYear is the report year plus one, e.g. a report date in 2024 gives "2025".
            // reportComboYear is null unless the graduate-year option is set. Both go to every
            // specification as currentYear and noYear.
            string nextYear = (reportDate.Year + 1).ToString();
            string reportComboYear = (_reportParameters.GetParameter<GraduateYearParameter>().UseGraduateYear)
                                     ? reportDate.Year.ToString()
                                     : null;

            // Towns come sorted by name; each town fetches its persons once and then evaluates
            // seven filters on that set.
            var items = _addressItemsRepository.GetTowns(okatoParent).OrderBy(x => x.ADDRESS_ITEM_NAME).ProjectTo<AddressItemView>().ToList();
            // A town with no matching persons adds a row of zeros. With no towns at all, every
            // total is 0 and the query still selects seven zeros.
            foreach(var item in items)
            {
                string townName              = item.FullName;
                // Persons are selected by the town's own okato, the report date, the registration
                // type and InFarm, so each Count below runs against this one town's set.
                var    townPersons           = _personsRepository.GetPersons(item.ADDRESS_ITEM_OKATO, reportDate, personType, inFarm, false, true);

                // Where only builds the filters; the Count calls in the Data initializer run them,
                // seven counts per town.
                var    s01 = townPersons.Where( HasHigherEducationDegree(reportComboYear, nextYear));
                var    s02 = townPersons.Where(  HasSecondaryVocationalEducation(reportComboYear, nextYear));
                var    s03 = townPersons.Where(  HasBasicVocationalEducation(reportComboYear, nextYear));
                var    s04 = townPersons.Where(  HasGeneralSecondaryEducation(reportComboYear, nextYear));
                var    s05 = townPersons.Where(  HasBasicGeneralEducation(reportComboYear, nextYear));
                var    s06 = townPersons.Where(  HasPrimaryEducation(reportComboYear, nextYear));
                var    s07 = townPersons.Where(  HasNoPrimaryEducation(reportComboYear, nextYear));

                // Each Count call here runs its filter against the town's persons when the entry
                // is built.
                DateText.Add(new Data
                             {
                                Town = townName,
                                s01  = s01.Count(),
                                s02  = s02.Count(),
                                s03  = s03.Count(),
                                s04  = s04.Count(),
                                s05  = s05.Count(),
                                s06  = s06.Count(),
                                s07  = s07.Count()
                             });
            }

            // The header date is taken from DialogDate, formatted as a short date in the current
            // culture.
            string dlg                =  DialogDate.Value.ToShortDateString();
           
            //Таблица основных данных
            var cmd = @"select first 1 {0} AS S01, {1} AS S02, {2} AS S03,
               {3} AS S04, {4} AS S05, {5} AS S06,
               {6}  AS S07 from persons";

            // The seven totals are written into the SQL text as integer literals. For example,
            // totals 10, 20, 30, 40, 50, 60 and 70 give "select first 1 10 AS S01, 20 AS S02, ...
            // 70 AS S07 from persons". This yields one row of constants as long as persons has at
            // least one row.
            FbDataAdapter da = new FbDataAdapter(string.Format(cmd, 
                                DateText.Sum(x => x.s01),
                                            DateText.Sum( x => x.s02),
                                            DateText.Sum( x => x.s03),
                                            DateText.Sum( x => x.s04),
                                            DateText.Sum( x => x.s05),
                                            DateText.Sum( x => x.s06),
                                            DateText.Sum( x => x.s07)), 
                                            Database.Connection);
                // The adapter runs on the report's transaction so it reads the same data as the
                // title command below.
                da.SelectCommand.Transaction = Database.Transaction;
                // Fill appends the row to "table" with columns S01 to S07.
                da.Fill(DataSet.Tables["table"]);
                
                //Заголовок
                FbCommand cmdTitle = new FbCommand("select TITLE from GET_REP_ADDR_NAME(@okato)", Database.Connection, Database.Transaction);
                cmdTitle.Parameters.AddWithValue("@okato", Parameters["okato"].ToString());
                // If the procedure returns no row, ExecuteScalar gives null and ToString throws.
                string t1 = cmdTitle.ExecuteScalar().ToString();

                // One header row is added. Name puts the report title on the first line and the
                // date plus the address title on the second.
                DataRow dr = DataSet.Tables["Header"].Rows.Add();
                dr["Region"] = AppData.Settings.Administration.Title;
                dr["Name"] = ReportTitle + Environment.NewLine + "на дату " + dlg + " " + t1;

                // The header stores the report title and the registration-type text on two lines,
                // and its Date is set to reportDate.
                _reportRepository.CreateHeader(ReportTitle + "\r\n" + personTypeInString).Date = reportDate;

            ShowReport();
        }

        /// <summary>
        /// Builds cumulative exclusion lists: each level's list holds the ids of every level
        /// declared above it, and is passed as the exclusion argument of HasEducationList. Sizes
        /// follow from the arrays: 9, 12, 13, 16, 18 and 19 ids for secondary vocational down to no
        /// primary.
        /// </summary>
        private static void SetExcludedForEducation()
        {
            // The order of the AddRange calls sets which levels exclude which; reordering them
            // changes every count below the top level.
            List<int>  les = new List<int>(HigherEducationDegree);
            // Each ToArray call copies the list as it stands, so later AddRange calls do not
            // change arrays already assigned. The list grows 9, 12, 13, 16, 18, 19.
            excludedFor_SecondaryVocationalEducation =   les.ToArray();
            les.AddRange(SecondaryVocationalEducation);
            excludedFor_BasicVocationalEducation = les.ToArray();
            les.AddRange(BasicVocationalEducation);
            excludedFor_GeneralSecondaryEducation = les.ToArray();
            les.AddRange(GeneralSecondaryEducation);
            excludedFor_BasicGeneralEducation = les.ToArray();
            les.AddRange(BasicGeneralEducation);
            excludedFor_PrimaryEducation = les.ToArray();
            les.AddRange(PrimaryEducation);
            // NoPrimaryEducation is never added, so its ids appear in no exclusion list.
            excludedFor_NoPrimaryEducation = les.ToArray();

        }

        private static Specification<PERSON> HasHigherEducationDegree(string currentYear, string noYear)
        {
            // The highest level has no level above it, so a single -1 is passed as its exclusion
            // list instead of a built one.
            return PersonSpecifications.HasEducationList(HigherEducationDegree, new int[] { -1 }, currentYear, noYear);
        }

        /// <summary>
        /// The year arguments pass straight through to HasEducationList: currentYear is null unless
        /// the graduate-year option is set, and noYear is the report year plus one.
        /// </summary>
        private static Specification<PERSON> HasSecondaryVocationalEducation(string currentYear, string noYear)
        {
            // This group excludes only the higher-degree ids, the list built first.
            return PersonSpecifications.HasEducationList(SecondaryVocationalEducation, excludedFor_SecondaryVocationalEducation, currentYear, noYear);
        }

        private static Specification<PERSON> HasBasicVocationalEducation(string currentYear, string noYear)
        {
            return PersonSpecifications.HasEducationList(BasicVocationalEducation, excludedFor_BasicVocationalEducation, currentYear, noYear);
        }

        private static Specification<PERSON> HasGeneralSecondaryEducation(string currentYear, string noYear)
        {
            return PersonSpecifications.HasEducationList(GeneralSecondaryEducation, excludedFor_GeneralSecondaryEducation, currentYear, noYear);
        }

        private static Specification<PERSON> HasBasicGeneralEducation(string currentYear, string noYear)
        {
            return PersonSpecifications.HasEducationList(BasicGeneralEducation, excludedFor_BasicGeneralEducation, currentYear, noYear);
        }

        private static Specification<PERSON> HasPrimaryEducation(string currentYear, string noYear)
        {
            return PersonSpecifications.HasEducationList(PrimaryEducation, excludedFor_PrimaryEducation, currentYear, noYear);
        }

        private static Specification<PERSON> HasNoPrimaryEducation(string currentYear, string noYear)
        {
            // This group receives the longest exclusion list, every id from the six groups
            // declared above it.
            return PersonSpecifications.HasEducationList(NoPrimaryEducation, excludedFor_NoPrimaryEducation, currentYear, noYear);
        }
    }
}
