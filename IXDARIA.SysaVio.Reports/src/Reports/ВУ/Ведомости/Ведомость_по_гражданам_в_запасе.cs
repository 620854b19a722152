/*
 * Builds a statement of reserve citizens for the chosen date and registration settings. The
 * constructor adds the date, registration and officers parameters to the form and creates its
 * repositories from one context. Run shows the dialog and loads person rows once. It then derives
 * four totals and a per-staff-title breakdown by filtering those rows and grouping them by person,
 * so a person with several matching rows counts once. Each count is paired with a word form from
 * GetMen, and everything is registered as report data before the report is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    [Report("ВУ.Ведомости.Ведомость по гражданам в запасе", "Ведомость по гражданам в запасе")]
    public class Ведомость_по_гражданам_в_запасе : Report
    {
        readonly IDbContext _context;
        readonly ReportParametersForm _reportParameters;

        readonly IAddressItemsRepository _addressItemsRepository;
        readonly IPersonsRepository _personsRepository;
        readonly IFarmsRepository _farmsRepository;
        readonly IReportRepository _reportRepository;

        public Ведомость_по_гражданам_в_запасе(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

            // The parameters are added here, before Run, because Run reads each of them back with
            // GetParameter after the dialog closes.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // This is set before ShowDialog so the registration parameter is configured when the
            // dialog opens.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);

            // On cancel, Run returns before the wait form is shown or any data is loaded.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            WaitForm.Show("Вычисление статистики. Это займет некоторое время...");

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            // Okato and AddressTitle come from the report's own Parameters collection, not from
            // the dialog form.
            var okato = Parameters["Okato"].ToString();
            var type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var typeString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            // ToList loads the rows once, so each of the following queries filters them in memory
            // instead of calling the repository again.
            var data = _personsRepository.GetPersonsWithWarInfoExtended(okato, date, type, inFarm, false).ToList();

            // Grouping by Person before Count counts distinct persons. For example, one person
            // with two rows that pass both filters adds 1, not 2.
            int всего = data
                .Where(PersonWarSpecifications.FuncMilitaryRegisteredAndNotFalledExt(date))
                .Where(PersonWarSpecifications.FuncIsRankedExt())
                .GroupBy(x => x.Person)
                .Count();

            int женщин = data
                .Where(PersonWarSpecifications.FuncMilitaryRegisteredAndNotFalledExt(date))
                .Where(PersonWarSpecifications.FuncIsRankedExt())
                .Where(PersonWarSpecifications.FuncWomen())
                .GroupBy(x => x.Person)
                .Count();

            // Unlike the other totals, this one applies no registration filter, only the 18–27 age
            // range at the date and the men-without-military-id filter.
            int возраст18_27_БВУ = data
                .Where(PersonWarSpecifications.FuncAgeInMilitaryRange(18, 27, date))
                .Where(PersonWarSpecifications.FuncMenNoMilitaryId())
                .GroupBy(x => x.Person)
                .Count();

            int гпвз = data
                .Where(PersonWarSpecifications.FuncAgeInMilitaryRange(18, 27, date))
                .Where(PersonWarSpecifications.FuncMilitaryRegisteredAndNotFalledExt(date))
                .Where(PersonWarSpecifications.FuncGpvz())
                .GroupBy(x => x.Person)
                .Count();

            // Each person is represented by the staff title from the first of their rows. Persons
            // are then regrouped by that title and counted. The query runs lazily when the foreach
            // below enumerates it.
            var groups = data
                .Where(PersonWarSpecifications.FuncMilitaryRegisteredAndNotFalledExt(date))
                .Where(PersonWarSpecifications.FuncIsRankedExt())
                .GroupBy(x => x.Person)
                .Select(g => new { Title = g.FirstOrDefault().WarCard.BOOK_WAR_STAFF.TITLE })
                .GroupBy(x => x.Title)
                .Select(g => new { Title = g.Key, Count = g.Count() });

            var datas = new List<Data>();

            foreach (var group in groups)
            {
                datas.Add(new Data()
                {
                    Title = group.Title,
                    Count = group.Count,
                    Men = GetMen(group.Count)
                });
            }

            var total = new
            {
                Всего = всего,
                ВсегоМужчин = GetMen(всего),
                Женщин = женщин,
                ЖенщинМужчин = GetMen(женщин),
                Возраст18_27_БВУ = возраст18_27_БВУ,
                Возраст18_27_БВУMen = GetMen(возраст18_27_БВУ),
                ГПВЗ = гпвз,
                ГПВЗMen = GetMen(гпвз),
            };

            // The registration type text is appended to the report title on a second line.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + typeString);
            header.Date = date;
            RegisterData(new
            {
                Header = header,
                TotalHeader = new { AddressTitle = Parameters["AddressTitle"].ToString() },
                Total = total,
                Group = datas,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            // The wait form is closed before ShowReport.
            WaitForm.Close();

            ShowReport(ReportExportFormat.Итоги, true);
        }

        protected override void Dispose(bool disposing)
        {
            // The base class is disposed first; the null-conditional calls skip any field that is
            // null.
            base.Dispose(disposing);
            if (disposing)
            {
                _context?.Dispose();
                _reportParameters?.Dispose();
            }
        }

        /// <summary>
        /// One row of the per-title breakdown: the title, its person count, and the word form
        /// matching that count.
        /// </summary>
        class Data
        {
            public string Title { get; set; }
            public int Count { get; set; }
            public string Men { get; set; }
        }

        string GetMen(int count)
        {
            // Returns "человека" only when the last digit is 2–4 and the last two digits are not
            // 12–14. For example, 3 and 22 give "человека", while 1, 5, 11 and 13 give "человек".
            if (!new int[] { 2, 3, 4 }.Contains(count % 10) || new int[] { 12, 13, 14 }.Contains(count % 100))
                return "человек";
            return "человека";
        }
    }
}
