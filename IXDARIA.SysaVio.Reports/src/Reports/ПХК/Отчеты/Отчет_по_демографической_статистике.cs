/*
 * Builds a one-row demographic summary for an address code and a period. After the user confirms
 * the parameter dialog, Run reads the period, pension ages, registration type and farm flag, then
 * queries two person sets from the persons repository. Every figure is a count over those sets,
 * filtered by person, age or job specifications. The counts go into an anonymous object, which is
 * registered together with a header and an officer footer from the report repository before the
 * preview is shown. The constructor must add the parameters before Run can fetch them by type.
 */
using System.Linq;
using System.Windows.Forms;

using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Отчеты
{
    [Report("ПХК.Отчеты.Отчет по демографической статистике", "Отчет по демографической статистике")]
    public class Отчет_по_демографической_статистике : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IPersonsRepository _personsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Adding the four parameter types here is what lets Run fetch them later with
        /// GetParameter. Both repositories are created from the injected context, which this report
        /// disposes.
        /// </summary>
        public Отчет_по_демографической_статистике(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            _reportParameters.AddParameter<PeriodParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<PensionAgesParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
        }
        public override void Run()
        {
            // Enables the in-farm options on the registration parameter before the dialog is
            // shown. If the dialog is not confirmed with OK, no query runs at all.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, true, true);
            if(_reportParameters.ShowDialog() != DialogResult.OK) return;
                WaitForm.Show("Вычисление статистики. Это займет некоторое время...");
            var dataFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
            // The address code comes from the report's own Parameters collection, not from the
            // dialog, and is passed as a raw string to every repository query.
            var okato = Parameters["Okato"].ToString();
            var menAge = _reportParameters.GetParameter<PensionAgesParameter>().MenAge;
            var womenAge = _reportParameters.GetParameter<PensionAgesParameter>().WomenAge;
            var type = _reportParameters.GetParameter<RegistrationParameter>().TypeInInt;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var addres = new Okato(okato).AsFilter();
            var typeInString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            IQueryable<PersonWithDetails> regVillagePersons;
            IQueryable<PersonWithDetails> regSettlementAll;
            
            // Registration type 4 is changed to 3 before querying, and the village set then comes
            // from AllLiving instead of GetRegistredOnDate. The settlement-wide set is queried the
            // same way in both branches, using the adjusted type.
            if (type == 4)
            {
                type = 3;
                regVillagePersons = _personsRepository.AllLiving(dataFrom, dateTo, type, okato, inFarm);
                regSettlementAll = _personsRepository.GetRegistredOnDateRange(dataFrom, dateTo, type, okato);
            }
            else
            {
                regVillagePersons = _personsRepository.GetRegistredOnDate(dataFrom, dateTo, type, okato, inFarm);
                regSettlementAll = _personsRepository.GetRegistredOnDateRange(dataFrom, dateTo, type, okato);
            }
            
            // regVillagePersons is the base set for all per-person counts below. Each of them
            // applies a fresh Where to it, so every count is part of this total.
            var regVillage = regVillagePersons.Count();

            var arrivedCount = _personsRepository.Arrived(regSettlementAll, dataFrom, dateTo).Count();
            var deparetedCount = _personsRepository.Departured(regSettlementAll, dataFrom, dateTo).Count();

            // Net migration over the period: for example, 12 arrivals and 5 departures give 7.
            var regSettlementArrival = arrivedCount - deparetedCount;


            var birthCount = _personsRepository.Born(regSettlementAll.Select(x => x.Person), dataFrom, dateTo, type, okato).Count();
            // Despite its name, this holds births minus deaths among the settlement-wide persons:
            // 10 births and 4 deaths give 6. birthCount itself is not put into the report.
            var deathCount = birthCount - _personsRepository.Died(regSettlementAll.Select(x => x.Person), dataFrom, dateTo, type,okato).Count();

            var regVillageMen = regVillagePersons.Select(x => x.Person).Where(PersonSpecifications.Men).Count();
            var regVillageWomen = regVillagePersons.Select(x => x.Person).Where(PersonSpecifications.Women).Count();

            var regSettlement16 = regVillage;
            // regSettlement16 repeats the total, while this line counts persons below working age
            // as of dateTo, with no filter on sex.
            var regSettlement16Men = regVillagePersons.Select(x => x.Person).Where(PersonAgeSpecifications.LessWorkingAge(dateTo)).Count();
            var regSettlement16WoMen = regVillagePersons.Select(x => x.Person)
                            .Where(PersonAgeSpecifications.WorkingAge(menAge, womenAge, dateTo)
                            && !PersonSpecifications.HasPrivilege(9, dateTo)
                            && !PersonSpecifications.HasPrivilege(10, dateTo))
                            .Count();

            var regSettlementWithResidents = regVillagePersons.Select(x => x.Person)
                            .Where(PersonAgeSpecifications.Pensioners(menAge, womenAge, dateTo))
                            .Count();

            var regSettlementResidentWorkongAge = regVillagePersons.Select(x => x.Person)
                            .Where(PersonAgeSpecifications.WorkingAge(menAge, womenAge, dateTo) &&
                            (PersonSpecifications.HasPrivilege(9, dateTo) || PersonSpecifications.HasPrivilege(10, dateTo))).Count();

            // A person who is both employed and self-employed is counted once here. The next three
            // lines each count a single self-employment specification on its own.
            var regSettlementResidentPmsemployed = regVillagePersons.Select(x => x.Person).Where(PersonJobSpecifications.Employed(dateTo) || PersonJobSpecifications.SelfEmployed(dateTo)).Count();
            var regSettlementResidentPmsII = regVillagePersons.Select(x => x.Person).Where(PersonJobSpecifications.SelfEmployed(dateTo)).Count();
            var regSettlementResidentPmsII2 = regVillagePersons.Select(x => x.Person).Where(PersonJobSpecifications.SelfEmployedBusiness(dateTo)).Count();
            var regSettlementResidentPms = regVillagePersons.Select(x => x.Person).Where(PersonJobSpecifications.SelfEmployedFarmer(dateTo)).Count();
            // The property names are taken from the local variable names, so renaming a variable
            // also renames the field passed to RegisterData under ReportStats.
            object reportStats = new
            {
                regVillage,
                    regVillageMen,
                    regVillageWomen,
                    regSettlement16,
                    regSettlement16Men,
                    regSettlement16WoMen,
                    regSettlementWithResidents,
                    regSettlementResidentWorkongAge,
                    deathCount,
                    regSettlementArrival,
                    regSettlementResidentPmsemployed, 
                    regSettlementResidentPmsII,
                    regSettlementResidentPmsII2,
                    regSettlementResidentPms
            };


            
            // The header title starts with a line break followed by the registration type text,
            // and the header date is set to the end of the period.
            var reportHeader = _reportRepository.CreateHeader("\r\n" + typeInString);
            reportHeader.Date = dateTo;
            RegisterData(new
            {
                ReportHeader = reportHeader,
                AddressTitle = new { Addresstitle = Parameters["AddressTitle"].ToString() },
                ReportStats = reportStats,
                ReportFooter = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });


                // The wait form opened after the dialog is closed only here, just before the
                // preview.
                WaitForm.Close();
                ShowReport(asPreview: true);
        }
        /// <summary>
        /// Base disposal runs first. When disposing is true, the report also disposes the injected
        /// context and the parameter form, so the caller must not reuse either one afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if(disposing)
            {
                _context?.Dispose();
                _reportParameters?.Dispose();
            }
        }
    }
}
