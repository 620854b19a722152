/*
 * Defines a report that lists children grouped by family. Its constructor adds the user-facing
 * parameters to the given form: accounting unit, as-of date, age category with children count, and
 * workers. It then builds four data repositories from one shared database context.
 */
using Stimulsoft.Report;
using IXDARIA.SysaVio.Reports.Forms;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
{
    [Report("ПХК.Ведомости.Семьи с детьми.Список детей по семьям", "Список детей по семьям")]
    public partial class Список_детей_по_семьям : IXDARIA.Core.Reports.Report
    {
        private readonly IDbContext _context;
        /// <summary>
        /// The caller's form instance is kept and changed here, because the constructor adds
        /// parameters to it.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;

        //Репозитории
        private readonly IAddressItemsRepository _addressItemsRepository;      // выборка адресов
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;

        public Список_детей_по_семьям(IDbContext context, ReportParametersForm reportParameters) :
            base()
        {
            _context = context;
            _reportParameters = reportParameters;

            //Выборка парамметров для формирования
            _reportParameters.AddParameter<RegistrationParameter>();    // подразделение учёта
            _reportParameters.AddParameter<DateParameter>();            // Дата актуальности
            // ShowKidsCount is called on the parameter object that AddParameter returns, so this
            // parameter is set up as it is added.
            _reportParameters.AddParameter<AgeKidsParameter>().ShowKidsCount();        // Возрастная категория
            _reportParameters.AddParameter<OfficiersParameter>();       // работники

            // These calls read the _context field, so they must come after it is assigned above.
            // All four repositories share that one context.
            _reportRepository     = _context.CreateRepository<IReportRepository>();
            _personsRepository    = _context.CreateRepository<IPersonsRepository>();    // работа с персональными данными.
            _farmsRepository      = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }


    }  //public class Список_детей_по_семьям : IXDARIA.Core.Reports.Report

}   //namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
