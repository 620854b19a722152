/*
 * Defines a partial report class whose constructor stores the database context and the parameters
 * form, registers three parameter types on that form, and creates four repositories from the
 * context. The context must be assigned before any repository is created.
 */
using System.Windows.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    [Report("ВУ.Ведомости.Сведения об изменениях учетных данных граждан в запасе"
      , "Сведения об изменениях учетных данных граждан в запасе")]
    public partial class СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе : Report
    {
        #region Fields

        /// <summary>
        /// Every repository field below is created from this single context, and all the fields are
        /// readonly, so they are set only in the constructor.
        /// </summary>
        private readonly Domain.Abstractions.IDbContext _context;
        private readonly ReportParametersForm _reportParameters;

        private readonly Domain.Addresses.IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly Domain.Reports.IReportRepository _reportRepository;

        #endregion Fields

        #region Constructor

        public СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе(Domain.Abstractions.IDbContext context
          , ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

            // Adds the parameter types to the caller's form object itself, so constructing the
            // report changes that form as a side effect.
            _reportParameters.AddParameter<PeriodParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            // Relies on _context being assigned above; calling this earlier would read a null
            // field.
            _reportRepository = _context.CreateRepository<Domain.Reports.IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();

            _addressItemsRepository = _context.CreateRepository<Domain.Addresses.IAddressItemsRepository>();
        }

        #endregion Constructor
    }
}
