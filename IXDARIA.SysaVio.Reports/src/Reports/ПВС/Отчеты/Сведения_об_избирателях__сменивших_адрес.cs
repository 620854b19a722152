/*
 * Builds a report of people over 16 who arrived in a chosen period with a permanent or temporary
 * registration whose newcomer reason id is 4 or 5, listing personal data, a living address, the
 * place they came from and one identity document each. Run first shows the parameter dialog, then
 * queries the persons repository, loads the rows into memory and groups them per person to pick
 * the source address and living address. People with documents get the newest suitable document,
 * and people without documents get empty document columns. Both sets of rows go into one list that
 * is registered with a header and footer before the report is shown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [IXDARIA.Core.Reports.Report("ПВС.Отчеты.Сведения об избирателях, сменивших адрес", "Сведения об избирателях, сменивших адрес")]
    public class Сведения_об_избирателях__сменивших_адрес : IXDARIA.Core.Reports.Report
    {
        // данные для отчета
        public class Data
        {
            /// <summary>
            /// Every column is already text, so dates are formatted with ToShortDateString here and
            /// a missing value stays null in the row.
            /// </summary>
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string BirthPlace { get; set; }
            public string Sex { get; set; }
            public string Citizenship { get; set; }
            public string LivingPlace { get; set; }
            public string DocType { get; set; }
            public string DocNum { get; set; }
            public string DocDistr { get; set; }
            public string DocDate { get; set; }
            public string CameFrom { get; set; }
        }

        /// <summary>
        /// Holds one candidate document per person together with its issue date, so documents can
        /// be compared by date before the row is formatted.
        /// </summary>
        public class DataShell
        {
            public PERSON Person { get; set; }
            public string LivingPlace { get; set; }
            public PERSON_DOCUMENTS Doc { get; set; }
            public DateTime? DocDate { get; set; }
            public string CameFrom { get; set; }
        }


        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Registers the period, registration-type and officers parameters that Run reads back
        /// after the dialog; all four repositories are created from the same context.
        /// </summary>
        public Сведения_об_избирателях__сменивших_адрес(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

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
            // параметры отчета
            _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarmEnable(true, false, true);
            // Cancelling the dialog leaves Run before the wait form appears, so nothing needs
            // closing on that path.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");
            // задаем начальные значения
            var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
            // Okato and AddressTitle come from the report's own Parameters collection, not from
            // the dialog.
            var okato = Parameters["Okato"].ToString();
            PersonRegistrationType type = _reportParameters.GetParameter<RegistrationNoFactParameter>().Type;
            bool inFarm = _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarm;
            string typeInString = _reportParameters.GetParameter<RegistrationNoFactParameter>().TypeInString;
            // Rows for people with documents are appended first, then rows for people without
            // documents.
            var resultList = new List<Data>();

            // Keeps people older than 16 at dateTo with reason 4 or 5 on either registration, and
            // Include brings their documents with the query. The projection below takes the date
            // and source from the permanent registration only when it has a date, an address and
            // reason 4 or 5, otherwise from the temporary one. After ToList, grouping per person
            // takes the source with the latest RegDate, and the address of the earliest
            // farm-history fall date strictly after dateFrom. For example, with fall dates before
            // dateFrom, on the 10th and on the 20th, the 10th's address wins. With none, the
            // current farm address is used, or null without a farm.
            var movedPersons = _personsRepository.GetPersonsWithDetailsArrivedInPeriod(okato, dateFrom, dateTo, type, false, false)
                                                    .Where(PersonAgeSpecifications.PersonWithDetailsAgeGreaterThan(16, dateTo))
                                                    .Where(x => (x.Reg.NEWCOMER_REASON_ID == 4) || (x.Reg.NEWCOMER_REASON_ID == 5) ||
                                                                (x.TempReg.NEWCOMER_REASON_ID == 4) || (x.TempReg.NEWCOMER_REASON_ID == 5))
                                                    .Include(x => x.Person.PERSON_DOCUMENTS);

            //  вычисление !!
            var groupedPersons = movedPersons
                .Select(x => new
                {
                    x.Person,
                    RegDate = (x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue &&
                               (x.Reg.NEWCOMER_REASON_ID == 4 || x.Reg.NEWCOMER_REASON_ID == 5))
                        ? x.Reg.DATE_FROM
                        : x.TempReg.DATE_FROM,
                    CameFrom = (x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue &&
                                (x.Reg.NEWCOMER_REASON_ID == 4 || x.Reg.NEWCOMER_REASON_ID == 5))
                        ? x.Reg.NEWCOMER_FROM
                        : x.TempReg.NEWCOMER_FROM,
                    FarmId = x.Person.FARM_ID,
                    FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                    FarmHistoryLiving = x.FarmHistory.FARM_FALL_DATE.HasValue ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null,
                    Docs = x.Person.PERSON_DOCUMENTS
                })
                .ToList()
                .GroupBy(x => x.Person)
                .Select(g => new
                {
                    Person = g.Key,
                    CameFrom = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.CameFrom,
                    HistLiving = g.Where(y => y.FarmHistoryDate.HasValue && y.FarmHistoryDate > dateFrom)
                                  .OrderBy(x => x.FarmHistoryDate)
                                  .FirstOrDefault()?.FarmHistoryLiving,
                    Docs = g.FirstOrDefault()?.Docs
                })
                .Select(x => new
                {
                    x.Person,
                    LivingPlace = (x.HistLiving ?? (x.Person.FARM_ID.HasValue ? x.Person.Farm.ADDRESS.AddressTextView.Text : null)),
                    x.Docs,
                    x.CameFrom
                })
                .GroupBy(x => new { x.Person, x.LivingPlace, x.CameFrom })
                .Select(x => new
                {
                    x.Key.Person,
                    x.Key.LivingPlace,
                    Docs = x.FirstOrDefault()?.Docs,
                    x.Key.CameFrom
                });

            // конвертация в общепринятых объект
            var e1 = (from i in groupedPersons
                      where i.Docs.Count > 0
                      from x in i.Docs
                      select new DataShell()
                      {
                          // The where above sends people with no documents to the separate pass
                          // further down; every document of the remaining people becomes one
                          // DataShell.
                          Person = i.Person,
                          LivingPlace = i.LivingPlace,
                          Doc = x,
                          DocDate = x.DISTRIB_DATE,
                          CameFrom = i.CameFrom
                      }).ToList();

            // Collapses the documents back to one row per person, living place and source. It
            // keeps the document with the latest DISTRIB_DATE before dateTo, and an undated
            // document is kept only when no dated one qualifies, since nulls sort last in
            // descending order. If every document was issued on or after dateTo, Doc is null, but
            // the row is still produced with empty document columns.
            var e11 = e1
                .GroupBy(x => new { x.Person, x.LivingPlace, x.CameFrom })
                .Select(x => new DataShell
                {
                    Person = x.Key.Person,
                    LivingPlace = x.Key.LivingPlace,
                    Doc = x.Where(y => !y.DocDate.HasValue || y.DocDate < dateTo).OrderByDescending(z => z.DocDate).FirstOrDefault()?.Doc,
                    CameFrom = x.Key.CameFrom
                });

            // SEX 0 becomes "ж." and any other value "м."; CITEZENSHIP_ID 1 becomes "РФ" and
            // anything else null. BIRTHPLACE_ID is copied unchanged. DocNum joins series and
            // number with a space, for example "12 34" and "567890" give "12 34 567890".
            var e12 = e11.Select(i => new Data
            {
                Fio = i.Person.FULLNAME,
                BirthDate = i.Person.BIRTHDATE?.ToShortDateString() ?? default(string),
                BirthPlace = i.Person.BIRTHPLACE_ID,
                Sex = (i.Person.SEX == 0) ? "ж." : "м.",
                Citizenship = (i.Person.CITEZENSHIP_ID == 1) ? "РФ" : default(string),
                LivingPlace = i.LivingPlace,
                DocType = (i.Doc != null && i.Doc.DOC_TYPE.HasValue) ? i.Doc.BOOK_DOCUMENT.TITLE : null,
                DocNum = i.Doc != null ? i.Doc.SERIA + " " + i.Doc.NUMBER : null,
                DocDistr = i.Doc?.DISTRIB_WHO,
                DocDate = i.Doc?.DISTRIB_DATE?.ToShortDateString() ?? default(string),
                CameFrom = i.CameFrom
            });

            // The e11 and e12 chains are evaluated here, once, while copying into the result list.
            resultList.AddRange(e12);

            // переменная в качестве подстраховки обнуляется
            e1.Clear();

            // лица без документов
            var e2 = groupedPersons
                .Where(x => x.Docs.Count == 0)
                .Select(i => new Data
                {
                    Fio = i.Person.FULLNAME,
                    BirthDate = i.Person.BIRTHDATE?.ToShortDateString() ?? default(string),
                    BirthPlace = i.Person.BIRTHPLACE_ID,
                    Sex = (i.Person.SEX == 0) ? "ж." : "м.",
                    Citizenship = (i.Person.CITEZENSHIP_ID == 1) ? "РФ" : default(string),
                    LivingPlace = i.LivingPlace,
                    DocType = null,
                    DocNum = null,
                    DocDistr = null,
                    DocDate = null,
                    CameFrom = i.CameFrom
                });

            // groupedPersons is a deferred sequence, so this pass re-runs the in-memory grouping
            // rather than the database query and keeps only people whose document collection is
            // empty.
            resultList.AddRange(e2);

            // формирование отчета
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + typeInString);
            // The header carries the period chosen in the dialog, and its title adds the
            // registration type text on a second line.
            header.DateFrom = dateFrom;
            header.DateTo = dateTo;
            // The footer is built from the officers selected in the dialog; the rows keep the
            // order in which both passes appended them.
            RegisterData(new
            {
                Header = header,
                AddressTitle = new { AddressTitle = Parameters["AddressTitle"].ToString() },
                Data = resultList,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            // The wait form is closed once the data is registered, before the report is displayed.
            WaitForm.Close();

            ShowReport();
        }
    }
}
