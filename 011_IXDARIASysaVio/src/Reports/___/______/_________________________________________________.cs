using Dapper;
using LinqSpecs;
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
        /// <summary>
        /// Kept so that repositories and any later queries use the same database context.
        /// </summary>
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Builds the report by registering its parameters on the shared form and creating one
        /// repository per data source from the same context, so every query the report runs reads
        /// through that one context.
        /// </summary>
        public Сведения_для_регистра_избирателей(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            // Parameters are added in the order the user is shown them: period, then registration
            // without actual residence, then signing officials.
            _reportParameters.AddParameter<PeriodParameter>();
            _reportParameters.AddParameter<RegistrationNoFactParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }
    }
}
