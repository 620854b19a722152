/*
 * Builds a PDF list of people whose sex is 1 or unset, within an age band, who hold no war
 * registration active on a chosen date. The constructor adds date, registration-type and officers
 * parameters to the shared parameter form and creates repositories from the context. Run shows
 * that form and loads joined person rows. It reduces them in memory to one row per person and farm
 * address, drops anyone registered on the date, formats text columns and registers header, rows
 * and footer before showing the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.Reports.ВУ.Ведомости
{
    [Report("ВУ.Ведомости.Список граждан не состоящих на учете, но обязанных состоять", "Список граждан не состоящих на учете, но обязанных состоять")]
    public class СписокГражданНеСостоящихНаУчетеНоОбязанныхСостоять : Report
    {
        /// <summary>
        /// All repositories are created from the one context in the constructor and are only read
        /// afterwards.
        /// </summary>
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Each parameter type is added once here; Run later fetches them back by type, so every
        /// GetParameter call there depends on these registrations.
        /// </summary>
        public СписокГражданНеСостоящихНаУчетеНоОбязанныхСостоять(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationNoFactParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // The controls are set up before the dialog opens so the choices take effect in the
            // same run.
            _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarmEnable(true, false, true);
            _reportParameters.GetParameter<DateParameter>().ShowBirthDateVisible(true);
            // Cancelling ends Run before the wait form appears, so no query runs and no report is
            // shown.
            if (_reportParameters.ShowDialog() != DialogResult.OK)
                return;

            // The wait form stays up through the whole query and is closed only after data is
            // registered.
            WaitForm.Show("Вычисление статистики. Это займет некоторое время...");

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            // Okato and AddressTitle are read from the report's Parameters collection, not from
            // the form; a null value there throws on ToString.
            var okato = Parameters["Okato"].ToString();
            var registrationType = _reportParameters.GetParameter<RegistrationNoFactParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarm;
            var titleType = _reportParameters.GetParameter<RegistrationNoFactParameter>().TypeInString;

            // When set, each Name gets the birth date appended after a comma and line break.
            var showBD = _reportParameters.GetParameter<DateParameter>().ShowBirthDate;

            var data = new List<Data>();

            // The source yields one row per combination of a person's document, teaching, work,
            // registration, farm history and war registration, so one person can span many rows.
            var unWarRegsQuery = _personsRepository.GetPersonsWithWarRegFarmEduWorkDocInfo(okato, date, registrationType, inFarm, false)
                .Where(x => x.Person.SEX == null || x.Person.SEX == 1);//only man

            // Each row is flattened, taking registration date and address from the permanent
            // registration only when it has both DATE_FROM and ADDRESS_ID, otherwise from the
            // temporary one; ToList then moves all later steps into memory. Grouping by person and
            // farm address gives one output row per pair. Per group, document, work not yet fired
            // and teaching are the latest dated on or before the date. The farm-history address
            // uses the earliest fall date after it, so someone who left a farm later is listed
            // there. Groups with any war registration active on the date are removed.
            var query = unWarRegsQuery
                .Where(
                    PersonAgeSpecifications.PersonWarInfoAgeGreaterThan(17,date) && 
                    PersonAgeSpecifications.PersonWarInfoAgeLessThan(55, date))
                .Select(x => new
                {
                    Person = x.Person,
                    DocDate = x.Doc.DISTRIB_DATE,
                    Doc = x.Doc,
                    TeachDate = x.Teaching.TECH_DATE,
                    Teaching = x.Teaching,
                    WorkDate = x.Work.TAKING_DATE,
                    FireDate = x.Work.FIRED_DATE,
                    Work = x.Work,
                    RegDate = x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                    RegAddress = x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null 
                        ? x.Reg.ADDRESS.AddressTextView.Text
                        : x.TempReg.ADDRESS.AddressTextView.Text,
                    FarmAddress = x.Farm.ADDRESS.AddressTextView.Text,
                    FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                    FarmHistoryAddress = x.FarmHistory.FARM_FALL_DATE != null 
                        ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text
                        : null,
                    WarReg = x.WarReg,
                })
                .ToList()
                .GroupBy(x => new {Person = x.Person, x.FarmAddress})
                .Select(x => new
                {
                    Person = x.Key.Person,
                    Doc = x.OrderByDescending(y => y.DocDate).FirstOrDefault(y => (y.DocDate != null && y.DocDate <= date))?.Doc,
                    RegAddress = x.OrderByDescending(y => y.RegDate).FirstOrDefault()?.RegAddress,
                    FarmAddress = x.Key.FarmAddress,
                    FarmHistoryAddress = x.OrderBy(y => y.FarmHistoryDate).FirstOrDefault(y => (y.FarmHistoryDate != null && y.FarmHistoryDate > date))?.FarmHistoryAddress,
                    Work = x.OrderByDescending(y => y.WorkDate).FirstOrDefault(y => (y.WorkDate != null && y.WorkDate <= date) && (y.FireDate == null || y.FireDate > date))?.Work,
                    TeachingOnDate = x.OrderByDescending(y => y.TeachDate).FirstOrDefault(y => (y.TeachDate != null && y.TeachDate <= date))?.Teaching,
                    TeachingAfterOnDate = x.OrderBy(y => y.TeachDate).FirstOrDefault(y => (y.TeachDate != null && y.TeachDate > date))?.Teaching,
                    WarRegs = x
                    .Select(y => y.WarReg),
                })
                .Where(x => !x.WarRegs.Any(y => y != null && y.REG_DATE <= date && (y.FALL_DATE == null || y.FALL_DATE > date)))
                .Select(x => new
                {
                    Person = x.Person,
                    DocTitle = x.Doc != null && x.Doc.BOOK_DOCUMENT != null ? x.Doc.BOOK_DOCUMENT.TITLE : "",
                    DocSeria = x.Doc != null ? x.Doc.SERIA : "",
                    DocNumber = x.Doc != null ? x.Doc.NUMBER : "",
                    LivAddress = x.FarmHistoryAddress != null ? x.FarmHistoryAddress : x.FarmAddress,
                    RegAddress = x.RegAddress,
                    Job = x.Work != null ? (x.Work.ORGS_LIST != null ? x.Work.ORGS_LIST.ORG_NAME + x.Work.POST : x.Work.POST) : "",
                    Teaching = x.TeachingOnDate?.ARCHIVED != 1 || x.TeachingAfterOnDate != null 
                        ? x.TeachingOnDate 
                        : null,
                })
                .Select(x => new 
                {
                    Name = $"{x.Person.FULLNAME}{(showBD? ", \n\r" + x.Person.BIRTHDATE?.ToShortDateString() : "")}",
                    Document = $"{x.DocTitle + x.DocSeria }{x.DocNumber}",
                    Addr = x.RegAddress != x.LivAddress 
                        ? $"{x.RegAddress}, проживает {x.LivAddress} {x.Person.PHONE}" 
                        : $"{x.RegAddress}, {x.Person.PHONE}",
                    Job = x.Job,
                    TeachTitle = x.Teaching != null && x.Teaching.BOOK_EDUCORG != null ? x.Teaching.BOOK_EDUCORG.TITLE : "",
                    TeachPlace = x.Teaching != null ? x.Teaching.TEACH_PLACE : "",
                    TeachGrade = x.Teaching != null ? x.Teaching.GRADE : "",
                })
                .Select(x => new Data
                {
                    Name = x.Name,
                    Document = x.Document,
                    Addr = x.Addr,
                    Job = x.Job,
                    Teaching = $"{x.TeachTitle + x.TeachPlace}{x.TeachGrade}",
                    BirthYear = (date.Year-17).ToString(),
                    SelectedYear = date.Year.ToString()
                });

            // Enumerating here runs the remaining steps. The living address prefers the
            // farm-history one, and Job joins organisation name and post with no separator. A
            // teaching on the date is kept unless it is archived and no later one exists. Addr
            // adds the living address after "проживает" only when it differs from the registration
            // address.
            data.AddRange(query);
            var header = _reportRepository.CreateHeader(titleType);
            // The header carries the report date chosen in the dialog, not the current date.
            header.Date = date;
            // RegName is "проживания" for the Live registration type and "регистрации" for any
            // other type.
            RegisterData(new {
                Header = header,
                WatchDate = new { WatchDate = Parameters["AddressTitle"].ToString()},
                RegName = new { RegistrationTypeNoFactWatch = registrationType == PersonRegistrationType.Live? "проживания" : "регистрации" },
                Data = data,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            WaitForm.Close();
            // The report is produced as PDF; the true flag is passed through to ShowReport
            // unchanged.
            ShowReport(ReportExportFormat.Pdf, true);
        }

        /// <summary>
        /// One formatted row of the list; every column is already a finished string, with "" where
        /// a source record was missing.
        /// </summary>
        private class Data
        {
            public string Name { get; set; }
            public string Document { get; set; }
            public string Addr { get; set; }
            public string Job { get; set; }
            public string Teaching { get; set; }
            /// <summary>
            /// BirthYear is the report year less 17, so a date in 2024 gives "2007"; it is the same
            /// on every row.
            /// </summary>
            public string BirthYear { get; set; }
            /// <summary>
            /// SelectedYear is the report date's year, also identical across rows.
            /// </summary>
            public string SelectedYear { get; set; }
        }
    }
}
