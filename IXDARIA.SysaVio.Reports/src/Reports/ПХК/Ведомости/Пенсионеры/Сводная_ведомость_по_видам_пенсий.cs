/*
 * Builds a summary of active pensions as of a chosen date, counted per settlement and pension
 * type. The constructor registers date, registration and officials parameters on the form and
 * creates repositories from the given context, so Run must come after it. Run shows the form,
 * reads the chosen values and queries persons with pensions in one of two modes, each resolving
 * one settlement per person. Every active pension becomes one entry; the entries are grouped by
 * settlement and type, then bound to the report template with a header and footer. In
 * household-book mode the town comes from the household-history row that sorts first by leaving
 * date. Because null dates sort first, any row without a leaving date makes the current
 * household's settlement win.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Reports.Forms;
namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Пенсионеры
{
    [ReportAttribute("ПХК.Ведомости.Пенсионеры.Сводная ведомость по видам пенсий", "Сводная ведомость по видам пенсий")]
    public class Сводная_ведомость_по_видам_пенсий : Report
    {
        /// <summary>
        /// One output row of the report: a settlement, a pension type, and how many active pensions
        /// of that type fall there.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Full name of the settlement. When the address item is flagged as a street, its
            /// parent's name is used instead. It can be null if no address resolved, and such
            /// pensions still form their own group.
            /// </summary>
            public string Town { get; set; }

            /// <summary>
            /// Title of the pension type. The value comes from BOOK_PENSIONS, which the
            /// active-pension filter requires to be present.
            /// </summary>
            public string PensType { get; set; }

            /// <summary>
            /// Number of active pensions in this settlement and type pair, not the number of
            /// distinct persons.
            /// </summary>
            public int PensCount { get; set; }

        }
        /// <summary>
        /// Source of every repository below. The persons repository's queries run through it.
        /// </summary>
        private readonly IDbContext _context;
        /// <summary>
        /// Form that collects the date, registration and officials choices. Run shows it once and
        /// reads all values back only after OK.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        /// <summary>
        /// Supplies the person queries for both the registration and the household-book mode.
        /// </summary>
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        /// <summary>
        /// Builds the report header and the officials footer.
        /// </summary>
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Parameters are registered on the form here, before Run shows it.
        /// </summary>
        public Сводная_ведомость_по_видам_пенсий(IDbContext context, ReportParametersForm reportParameters)
        {
            // The context is stored before the repositories are created from it at the end of the
            // constructor.
            _context = context;
            _reportParameters = reportParameters;
            // Parameters are added here so they exist on the form when Run configures and shows
            // it.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            // All repositories come from the one context passed in.
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();

        }

        /// <summary>
        /// Order matters here. The registration parameter is configured before the dialog, values
        /// are read only after OK, and data is registered before ShowReport.
        /// </summary>
        public override void Run()
        {
            // Configures the registration parameter before the dialog opens, so the household-book
            // option is offered.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false,true);
            // Cancelling the dialog ends the report without querying anything.
            if (_reportParameters.ShowDialog() != DialogResult.OK)
                return;

            // The wait message appears only after the user confirms, and stays up through the
            // queries and grouping until the report data is registered.
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            // Reference date for the active-pension test, the person queries and the report
            // header.
            DateTime date = _reportParameters.GetParameter<DateParameter>().Date;
            // Read from the report's own Parameters collection, not from the form. It is passed as
            // the first argument to both person queries.
            string okator = Parameters["Okato"].ToString();
            // Chooses the branch below: the Farm value switches to household-book mode, any other
            // value uses personal registrations.
            PersonRegistrationType type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            // Passed unchanged to whichever person query runs.
            bool inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            // Text form of the chosen registration type, appended to the report title.
            string regTypeString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            // Rows are anonymous objects from both branches, held as dynamic so either branch can
            // fill one list.
            List<dynamic> data = new List<dynamic>();
            // The household-book mode takes the settlement from household addresses instead of
            // personal registrations.
            if (type != PersonRegistrationType.Farm)
            {
                // The permanent registration is used when it has a start date, otherwise the
                // temporary one. ToList materialises the rows so the grouping and the ?. operators
                // run in memory, since ?. cannot appear in a LINQ expression tree. A person can
                // come back in several rows, so rows are grouped by person Id. Pensions come from
                // the first row and the town from the row with the latest RegDate. For example,
                // rows dated 2019 in town A and 2021 in town B give town B. A null RegDate sorts
                // last in descending order, so it wins only when every row lacks a date.
                foreach (var x in _personsRepository.GetPersonsWithDetails(okator, date, type, inFarm, includeFarm: false, includeFarmHistory: false)
                                                    .Include(x => x.Person.PERSON_PENSION)
                                                    .Include(x => x.Person.PERSON_PENSION.Select(n => n.BOOK_PENSIONS.TITLE))
                                                    .Include(x => x.Person.FarmHistory)
                                                    .Where(PersonSpecifications.PersonDetailsHaveAnyPensions(date))
                                                    .Select(x => new
                                                    {
                                                        Id = x.Person.ID,
                                                        Pensions = x.Person.PERSON_PENSION,
                                                        RegDate = x.Reg.DATE_FROM.HasValue
                                                                ? x.Reg.DATE_FROM
                                                                : x.TempReg.DATE_FROM,
                                                        RegTown = x.Reg.DATE_FROM.HasValue
                                                                ? x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                                                    ? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                                                    : x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname
                                                                : x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                                                    ? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                                                    : x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname
                                                    })
                                                    .ToList()
                                                    .GroupBy(x => x.Id)
                                                    .Select(g => new
                                                    {
                                                        Id = g.Key,
                                                        Pensions = g.FirstOrDefault()?.Pensions,
                                                        Addr = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegTown
                                                    })
                                                    .Select(x => new
                                                    {
                                                        Id = x.Id,
                                                        Pensions = x.Pensions,
                                                        Town = x.Addr
                                                    }))
                {
                    // A pension counts only if it started on or before the chosen date and has no
                    // end date or ends strictly after it. A pension ending exactly on the chosen
                    // date is left out, as is one with no pension type, since the type title is
                    // the grouping key.
                    data.AddRange(x.Pensions
                                   .Where(pens => pens.PENSION_DATE.HasValue
                                               && pens.PENSION_DATE <= date
                                               && (!pens.END_DATE.HasValue || pens.END_DATE > date)
                                               && pens.BOOK_PENSIONS != null)
                                   .Select(pens => new
                                   {
                                       Town = x.Town,
                                       PensType = pens.BOOK_PENSIONS.TITLE
                                   }));
                }
            }
            else
                foreach (var x in _personsRepository.GetPersonsWithDetailsAndFarmHistory(okator, date, type, inFarm, includeFarm:false, includeFarmHistory:true)
                                                    .Include(x => x.Person.PERSON_PENSION)
                                                    .Include(x => x.Person.PERSON_PENSION.Select(n => n.BOOK_PENSIONS.TITLE))
                                                    .Where(PersonSpecifications.PersonDetailsHaveAnyPensions(date))
                                                    .Select(x => new
                                                    {
                                                        Id = x.Person.ID,
                                                        Pensions = x.Person.PERSON_PENSION,
                                                        FarmTown = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                                                        ? x.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                                                        : x.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
                                                        FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                                                        FarmHistoryTown = x.FarmHistory.FARM_FALL_DATE.HasValue
                                                                        ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                                                            ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                                                            : x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname
                                                                        : null
                                                    })
                                                    .ToList()
                                                    .GroupBy(x => x.Id)
                                                    .Select(g => new
                                                    {
                                                        Id = g.Key,
                                                        Pensions = g.FirstOrDefault()?.Pensions,
                                                        FarmTown = g.FirstOrDefault()?.FarmTown,
                                                        FarmHistoryTown = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryTown
                                                    })
                                                    .Select(x => new
                                                    {
                                                        Id = x.Id,
                                                        Pensions = x.Pensions,
                                                        Town = x.FarmHistoryTown != null ? x.FarmHistoryTown : x.FarmTown
                                                    }))
                {
                    // Same active-pension rule as the registration branch, so both modes count
                    // pensions the same way.
                    data.AddRange(x.Pensions
                                   .Where(pens => pens.PENSION_DATE.HasValue
                                               && pens.PENSION_DATE <= date
                                               && (!pens.END_DATE.HasValue || pens.END_DATE > date)
                                               && pens.BOOK_PENSIONS != null)
                                   .Select(pens => new
                                   {
                                       Town = x.Town,
                                       PensType = pens.BOOK_PENSIONS.TITLE
                                   }));
                }

            // Each entry in data is one active pension, not one person. A person holding two
            // active pensions of the same type in one settlement adds 2 to that row's count.
            var result = data.GroupBy(x => new { Town = x.Town, PensType = x.PensType })
                             .Select(g => new Data { Town = g.Key.Town, PensType = g.Key.PensType, PensCount = g.Count() })
                             .ToList();

            // The title carries the chosen registration type on a second line, so the printout
            // shows which mode produced it.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + regTypeString);
            // The header is dated with the same reference date used for the active-pension test.
            header.Date = date;

            // The property names here are the data source names the report template binds to.
            RegisterData(new
            {
                Header = header,
                AddressTitle = new
                {
                    AddrStr =
                Parameters["AddressTitle"].ToString(),
                },
                Data = result,
                Footer = _reportRepository.CreateFooter(
                    _reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers
                )
            });
            // The wait form closes only after RegisterData has received the grouped rows.
            WaitForm.Close();
            // Displays the template using the data registered just above. It must follow
            // RegisterData.
            ShowReport();
        }
    }
}
