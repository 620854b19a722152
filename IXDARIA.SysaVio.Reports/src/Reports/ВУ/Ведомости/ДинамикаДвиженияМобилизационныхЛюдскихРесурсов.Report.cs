/*
 * Builds a spreadsheet report that counts military-registered people who joined and left the
 * register, both in the year before a chosen date and in the year before that. The constructor
 * adds a date parameter and a registration parameter to the shared parameter form and creates the
 * two repositories. Run shows that form and loads persons with extended war data once. It then
 * counts distinct persons per category with PersonWarSpecifications predicates and registers the
 * counts with a header. The last step shows the result as Excel 2010.
 */
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    [Report("ВУ.Ведомости.Приложение 2 (Динамика движения мобилизационных людских ресурсов)",
        "Приложение 2 (Динамика движения мобилизационных людских ресурсов)")]
    class ДинамикаДвиженияМобилизационныхЛюдскихРесурсов : Report
    {
        private class LanguageCount
        {
            public string Language { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Used only in the constructor, to create the two repositories below.
        /// </summary>
        private readonly IDbContext _context;

        /// <summary>
        /// Passed in by the caller and changed here: the constructor adds parameters to it, and Run
        /// shows it and reads the chosen values back.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;

        private readonly IPersonsRepository _personsRepository;

        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Nothing is queried during construction; all data access happens in Run.
        /// </summary>
        public ДинамикаДвиженияМобилизационныхЛюдскихРесурсов(IDbContext context,
            ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            // Run later reads both parameters back by type, so these registrations must match the
            // GetParameter calls there.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
        }

        public override void Run()
        {
            // The transaction is opened before the parameter dialog, so it is already open when
            // the persons query runs later in this method.
            Database.BeginTransaction();
            InitReportInstance();

            // Closed before ShowDialog below, which blocks until the user closes the parameter
            // form.
            WaitForm.Close();

            // Set before ShowDialog, so this in-farm setting is already in place when the form
            // opens.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            // Cancel, closing the window or any other result except OK ends Run here, with no
            // query and no report.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            var date = _reportParameters.GetParameter<DateParameter>().Date;
            // Okato comes from the base Parameters collection rather than the form, and a null
            // value stored there would throw on ToString.
            var okato = Parameters["Okato"].ToString();
            var regType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;

            // The repository is queried once, and only rows that pass MilitaryRegistered are kept.
            // ToList builds the list once, so all the counts below enumerate the same list. A
            // person can appear in several rows, which is why every count below groups by Person.
            var personsWithWarDataExtended = _personsRepository
                    .GetPersonsWithWarInfoExtended(okato, date, regType, inFarm)
                    .Where(PersonWarSpecifications.MilitaryRegistered())
                    .ToList();

            // Each category is counted twice. The plain name uses the window (date, date minus one
            // year). The WithErosion name uses (date minus one year, date minus two years), so the
            // second window begins where the first ends. AddYears(-1) on 29 February gives 28
            // February. GroupBy(x => x.Person).Count() counts distinct Person keys: three matching
            // rows for one person and one row for another give 2.
            object info = new
            {

                 CameFromArmy = personsWithWarDataExtended
                   .Where(PersonWarSpecifications.FuncCameFromArmy(date, date.AddYears(-1)))
                   .GroupBy(x => x.Person).Count(),
                 CameFromArmyWithErosion = personsWithWarDataExtended
                   .Where(PersonWarSpecifications.FuncCameFromArmy(date.AddYears(-1), date.AddYears(-2)))
                   .GroupBy(x => x.Person).Count(),

                 CameFromNavy = personsWithWarDataExtended
                   .Where(PersonWarSpecifications.FuncCameFromNavy(date, date.AddYears(-1)))
                   .GroupBy(x => x.Person).Count() ,
                 CameFromNavyWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromNavy(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 CameFromRemoteArea = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromEtcetera(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 CameFromRemoteAreaWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromEtcetera(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 LiableforServiceMovedToReserve = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncLiableforServiceMovedToReserve(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 LiableforServiceMovedToReserveWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncLiableforServiceMovedToReserve(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 WomenMovedToReserve = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncWomenMovedToReserve(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 WomenMovedToReserveWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncWomenMovedToReserve(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 CameFromAbroad = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromAbroad(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 CameFromAbroadWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromAbroad(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 CameFromPrison = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromPrison(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 CameFromPrisonWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncCameFromPrison(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 AddressChangedFrom = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncAddressChanged(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 AddressChangedFromWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncAddressChanged(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 AlterService = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncAlterService(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 AlterServiceWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncAlterService(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count(),

                 WarGathering = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncHasWarGathering(date, date.AddYears(-1)))
                  .GroupBy(x => x.Person).Count(),
                 WarGatheringWithErosion = personsWithWarDataExtended.
                  Where(PersonWarSpecifications.FuncHasWarGathering(date.AddYears(-1), date.AddYears(-2)))
                  .GroupBy(x => x.Person).Count()}

          ;

            // Same two-window scheme as info, built from a different set of predicates,
            // FuncFalledByAgeLimit through FuncRecruted.
            object info2 =new  {  FalledByAgeLimit = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByAgeLimit(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                 FalledByAgeLimitWithErosion = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByAgeLimit(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledByDeath = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByDeath(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledByDeathWithErosion = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByDeath(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledByHealth = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByHealth(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledByHealthWithErosion = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByHealth(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledAbroad =personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledAbroad(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledAbroadWithErosion =personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledAbroad(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledByConvict =personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncSentenced(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledByConvictWithErosion = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncSentenced(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledByAddressChanged = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByAddressChanged(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledByAddressChangedWithErosion = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncFalledByAddressChanged(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledByRecordingChanges = personsWithWarDataExtended.
                Where(PersonWarSpecifications.FuncFalledWitoutRecording(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledByRecordingChangesWithErosion = personsWithWarDataExtended.
                Where(PersonWarSpecifications.FuncFalledWitoutRecording(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),

                FalledToRecruited = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncRecruted(date, date.AddYears(-1)))
                .GroupBy(x => x.Person).Count(),
                FalledToRecruitedWithErosion = personsWithWarDataExtended
                .Where(PersonWarSpecifications.FuncRecruted(date.AddYears(-1), date.AddYears(-2)))
                .GroupBy(x => x.Person).Count(),
            };

            // The header is created only after the counts are built, from the report's
            // ReportTitle.
            var header = _reportRepository.CreateHeader(ReportTitle);

            // The header carries the date chosen in the dialog, which is the date that also
            // anchors both count windows.
            header.Date = date;

            // The member names of this anonymous object come from the variable names, so renaming
            // header, info or info2 changes the names under which the data is registered.
            RegisterData(new
            {
                header,
                info,
                info2
            });

            // Called after RegisterData, so the header and both count objects are already
            // registered when the report is shown.
            ShowReport(ReportExportFormat.Excel2010, true);
        }
    }
}
