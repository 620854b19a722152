/*
 * Builds a report of persons who left their registration within a chosen period, giving for each
 * person their name, birth date, place of residence, departure date and departure place. The
 * constructor adds the period, registration-type and officers parameters to the shared parameters
 * form and creates the repositories from the context. Run shows that form, queries the departures,
 * and merges each person's several registration rows into one Data row. It then passes the header,
 * address title, rows and footer to RegisterData and shows the result as HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [Report("ПВС.Отчеты.Сведения об убывших избирателях", "Сведения об убывших избирателях")]
    public class Сведения_об_убывших_избирателях : Report
    {
        readonly IDbContext _context;

        readonly ReportParametersForm _reportParameters;

        readonly IAddressItemsRepository _addressItemsRepository;

        readonly IPersonsRepository _personsRepository;

        readonly IFarmsRepository _farmsRepository;

        readonly IReportRepository _reportRepository;

        /// <summary>
        /// One output row per person. Every value is already formatted as a string and is null when
        /// its source value is missing.
        /// </summary>
        public class Data
        {
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string LivingPlace { get; set; }
            public string FallDate { get; set; }
            public string FallPlace { get; set; }
        }

        public Сведения_об_убывших_избирателях(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

            // Run reads each of these parameters with GetParameter, so they must be added here
            // before Run is called.
            _reportParameters.AddParameter<PeriodParameter>();
            _reportParameters.AddParameter<RegistrationNoFactParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // Set before ShowDialog so that the setting takes effect in the dialog the user sees.
            _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarmEnable(true, false, true);
            // Cancelling returns before the wait form is opened, so there is nothing to close.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
            // Calling ToString on a null entry would throw here.
            var okato = Parameters["Okato"].ToString();
            var regType = _reportParameters.GetParameter<RegistrationNoFactParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarm;
            var regTypeString = _reportParameters.GetParameter<RegistrationNoFactParameter>().TypeInString;

            var data = new List<Data>();
            // Rows with FALL_REASON_ID 5 or 6 are dropped. The projection takes the dates and
            // place from Reg only when DATE_FROM, ADDRESS_ID and FALL_DATE are all set, and
            // otherwise from TempReg's departure fields. The repeated reason check is always true
            // after the Where.
            var persons = _personsRepository.GetPersonsWithDetailsDeparturedInPeriod(okato, dateFrom, dateTo, regType).Where(PersonAgeSpecifications.PersonWithDetailsAgeGreaterThan(16, dateTo)).Where(x => x.Reg.FALL_REASON_ID != 5 && x.Reg.FALL_REASON_ID != 6)
                .Select(x => new
                {
                    Person = x.Person,
                    RegDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue && x.Reg.FALL_REASON_ID != 5 && x.Reg.FALL_REASON_ID != 6 && x.Reg.FALL_DATE.HasValue ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                    FallDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue && x.Reg.FALL_REASON_ID != 5 && x.Reg.FALL_REASON_ID != 6 && x.Reg.FALL_DATE.HasValue ? x.Reg.FALL_DATE : x.TempReg.FACT_DEPT_DATE,
                    FallPlace = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue && x.Reg.FALL_REASON_ID != 5 && x.Reg.FALL_REASON_ID != 6 && x.Reg.FALL_DATE.HasValue ? x.Reg.FALL_PLACE : x.TempReg.FACT_DEPT_PLACE,
                    FarmId = x.Person.FARM_ID,
                    FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                    FarmHistoryLiving = x.FarmHistory.FARM_FALL_DATE.HasValue ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null
                });
            // ToList loads the rows first, so the grouping and ordering below run in memory. Among
            // a person's rows, the one with the latest RegDate supplies the departure data: for
            // rows registered in 2010 and 2015, the 2015 row wins, and rows with a null RegDate
            // sort last. HistLiving is the address from the earliest farm departure after
            // dateFrom. When there is none, the current farm's address is used, or null if the
            // person has no farm.
            var result = persons.ToList().GroupBy(x => x.Person)
                .Select(g => new
                    {
                        Person = g.Key,
                        FallPlace = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.FallPlace,
                        FallDate = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.FallDate,
                        HistLiving = g.Where(y => y.FarmHistoryDate != null && y.FarmHistoryDate > dateFrom).OrderBy(x => x.FarmHistoryDate)?.FirstOrDefault()?.FarmHistoryLiving
                    }).Select(x => new Data
                    {
                        Fio = x.Person.FULLNAME,
                        BirthDate = x.Person.BIRTHDATE?.ToShortDateString(),
                        LivingPlace = x.HistLiving != null ? x.HistLiving : (x.Person.FARM_ID != null ? x.Person.Farm.ADDRESS.AddressTextView.Text : null),
                        FallDate = x.FallDate?.ToShortDateString(),
                        FallPlace = x.FallPlace
                    });
            data.AddRange(result);

            // The title is the report title followed by the registration type on its own line.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + regTypeString);
            header.DateFrom = dateFrom;
            header.DateTo = dateTo;
            // The address title is wrapped in an object that has a property of the same name.
            RegisterData(new { header, addressTitle = new { addressTitle = Parameters["AddressTitle"].ToString() }, data, footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) });

            // The wait form is closed before the report window opens.
            WaitForm.Close();

            ShowReport(ReportExportFormat.HTML, true);
        }
    }
}
