/*
 * Sets up the "Список льготников" report by storing the database context and the parameter form
 * handed in, adding date, registration and officers parameters to that form, and creating report,
 * persons, farms and address-item repositories from the same context. All of this happens in the
 * constructor, so an instance is fully wired once built.
 */
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{
    [Report("ПХК.Ведомости.Льготники.Список льготников", "Список льготников")]
    public partial class Список_льготников : Report
    {

        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IXDARIA.SysaVio.Domain.Persons.IPersonsRepository _personsRepository;
        private readonly IXDARIA.SysaVio.Domain.Farms.IFarmsRepository _farmsRepository;
        private readonly IXDARIA.SysaVio.Domain.Reports.IReportRepository _reportRepository;

        public Список_льготников(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

            #region 1. Параметры отчета
            // The parameters are added to the form instance the caller passed in, so that shared
            // form is changed rather than a private copy.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            #endregion

            // Every repository is created from _context, which is why the context has to be
            // assigned first in the constructor.
            _reportRepository = _context.CreateRepository<IXDARIA.SysaVio.Domain.Reports.IReportRepository>();
            _personsRepository = _context.CreateRepository<IXDARIA.SysaVio.Domain.Persons.IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IXDARIA.SysaVio.Domain.Farms.IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }
    }
}
