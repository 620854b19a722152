/*
 * Builds a per-resident report of personal, identity-document and registration details for a
 * period chosen in a dialog. The constructor adds the period, registration-type and officers
 * parameters to the shared parameter form and gets repositories from the database context. Run
 * shows that form and queries persons for the report's Okato parameter and the chosen period. It
 * then reduces the result to one row per person, sorted by name, and hands the list to the report
 * engine for display.
 */
using System.Linq;
using Dapper;
using LinqSpecs;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.MP;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    [Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public partial class Сведения_для_регистра_избирателей : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Parameters must be added here, before Run shows the form, because Run reads their values
        /// back from the same form by type.
        /// </summary>
        public Сведения_для_регистра_избирателей(IDbContext context, ReportParametersForm reportParameters)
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
            // Cancelling returns before the wait form is shown, so nothing is left open.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            // Both dates come from one period parameter, and dateFrom is used again below to pick
            // the living place.
            var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
            var okato = Parameters["Okato"].ToString();

            // Residents registered and alive at the period end, one row per registration, farm history and document;
            // the permanent registration gives the dates and origin when it has a start date and an address, otherwise
            // the temporary one.
            var rows = _personsRepository.GetPersonsWithRegDetailsAndFarmHistoryAndDoc(okato, dateFrom, dateTo,
                    _reportParameters.GetParameter<RegistrationNoFactParameter>().Type)
                .Select(x => new
                {
                    x.Person,
                    RegDateFrom = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                    RegDateTo = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue ? x.Reg.FALL_DATE : x.TempReg.DATE_TO,
                    CameFrom = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue ? x.Reg.NEWCOMER_FROM : x.TempReg.NEWCOMER_FROM,
                    FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                    FarmHistoryLiving = x.FarmHistory.FARM_FALL_DATE != null ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null,
                    x.Doc
                })
                .ToList();

            // One row per person, ordered by name: the registration with the latest start, the document issued last
            // (a resident without one has empty document columns), the farm left after the period start or the
            // current farm.
            var datas = rows.GroupBy(x => x.Person)
                .Select(g =>
                {
                    // Descending order on a nullable date puts undated rows last, so a dated
                    // registration wins. For rows dated 2010-03-01, none and 2015-06-10, the 2015
                    // one is taken.
                    var reg = g.OrderByDescending(x => x.RegDateFrom).First();
                    // Rows with no document or no issue date sort last, so a dated document is
                    // chosen whenever the person has one.
                    var doc = g.OrderByDescending(x => x.Doc?.DISTRIB_DATE).First().Doc;
                    // Sex 0 maps to "ж." and any other value to "м.", and only citizenship id 1
                    // gets "РФ". For the living place, rows with no leave date fail the
                    // comparison, and of the rest the earliest leave wins. With the period
                    // starting 1 January and leaves on 1 March and 1 June, the farm left on 1
                    // March gives the address. A null series still yields the number after a
                    // leading space.
                    return new Data
                    {
                        Fio = g.Key.FULLNAME,
                        BirthDate = g.Key.BIRTHDATE?.ToShortDateString(),
                        BirthPlace = g.Key.BIRTHPLACE_ID,
                        Sex = g.Key.SEX == 0 ? "ж." : "м.",
                        Citizenship = g.Key.CITEZENSHIP_ID == 1 ? "РФ" : null,
                        LivingPlace = g.Where(x => x.FarmHistoryDate > dateFrom).OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryLiving
                            ?? (g.Key.FARM_ID != null ? g.Key.Farm.ADDRESS.AddressTextView.Text : null),
                        DocType = doc?.DOC_TYPE == null ? null : doc.BOOK_DOCUMENT.TITLE,
                        DocNum = doc != null ? doc.SERIA + " " + doc.NUMBER : null,
                        DocDistr = doc?.DISTRIB_WHO,
                        DocDate = doc?.DISTRIB_DATE?.ToShortDateString(),
                        DocDepCode = doc?.DEP_CODE,
                        RegDateFrom = reg.RegDateFrom?.ToShortDateString(),
                        RegDateTo = reg.RegDateTo?.ToShortDateString(),
                        CameFrom = reg.CameFrom
                    };
                })
                .OrderBy(x => x.Fio)
                .ToList();

            // The list is registered under the name Data for the report engine.
            RegisterData(new { Data = datas });

            // The wait form is closed before the report is shown.
            WaitForm.Close();
            ShowReport();
        }
    }
}
