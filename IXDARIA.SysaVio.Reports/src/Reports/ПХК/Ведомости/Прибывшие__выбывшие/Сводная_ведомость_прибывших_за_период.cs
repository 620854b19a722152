/*
 * Builds a summary of people who arrived in a period, counted per town and split into permanent
 * and temporary registrations. The constructor adds the period, registration-type and officers
 * parameters to the shared form and creates repositories from the context. Run shows the form and
 * then loads the arrivals for the OKATO code. It reduces each person to their latest registration,
 * counts people per town and type, and registers header, data and footer for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Прибывшие__выбывшие
{
    [Report("ПХК.Ведомости.Прибывшие, выбывшие.Сводная ведомость прибывших за период", "Сводная ведомость прибывших за период")]
    public class Сводная_ведомость_прибывших_за_период : Core.Reports.Report
    {
        readonly IDbContext _context;
        /// <summary>
        /// Shared parameter form: the constructor adds its parameters, and Run reads their values
        /// only after the dialog returns OK.
        /// </summary>
        readonly ReportParametersForm _reportParameters;

        readonly IAddressItemsRepository _addressItemsRepository;
        readonly IPersonsRepository _personsRepository;
        readonly IFarmsRepository _farmsRepository;
        readonly IReportRepository _reportRepository;

        public Сводная_ведомость_прибывших_за_период(IDbContext context, ReportParametersForm reportParameters)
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
            // The registration parameter is configured before the dialog opens so that the user
            // sees these settings.
            _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarmEnable(true, false, true);
            _reportParameters.GetParameter<RegistrationNoFactParameter>().cboxRegTypeSetReadonly();

            // Cancelling returns before the wait form is shown, so nothing is left open.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            // параметры
            var _from = _reportParameters.GetParameter<PeriodParameter>().DateFrom; // дата "с" 
            var _to = _reportParameters.GetParameter<PeriodParameter>().DateTo; // дата "по"
            // The OKATO code is read from the report's own Parameters collection, not from the
            // dialog.
            var _okato = Parameters["Okato"].ToString(); // код окато в который прибыл\выбыл
            var _typeRegistration = _reportParameters.GetParameter<RegistrationNoFactParameter>().Type; // Тип регистрации
            bool inFarm = _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarm; // в том числе убывшие на ММЖ
            string _typeRegistrationStr = _reportParameters.GetParameter<RegistrationNoFactParameter>().TypeInString; // регистрация в строку

            var query = _personsRepository.GetPersonsWithDetailsArrivedInPeriod(_okato, _from, _to, _typeRegistration, false, false);
            var data = new List<Data>();
            data.AddRange(query.Select(x => new
            {
                x.Person,
                RegFactor = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue ? 1 : 2,
                RegDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
                            ? x.Reg.DATE_FROM
                            : x.TempReg.DATE_FROM,
                RegTown = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
                            ? (x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                ? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                : x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                            : (x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                ? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                : x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
            })
            .ToList()
            .GroupBy(g => g.Person).Select(g => new { Town = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegTown, Factor = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegFactor })
            .Select(g => new { Town = g.Town, Factor = g.Factor })
            .GroupBy(g => g).Select(g => new { Town = g.Key.Town, Type = g.Key.Factor, Amount = g.Count() })
            .GroupBy(x => x.Town).Select(g => new Data
            {
                Town = g.Key,
                Primary = g.Where(y => y.Type == 1).FirstOrDefault()?.Amount,
                Temporary = g.Where(y => y.Type == 2).FirstOrDefault()?.Amount
            })
            .OrderBy(x => x.Town));


            // The registration-type text goes on a second title line.
            var reportHeader = _reportRepository.CreateHeader(ReportTitle + "\r\n" + _typeRegistrationStr);
            reportHeader.DateFrom = _from;
            reportHeader.DateTo = _to;

            RegisterData(new
            {
                Header = reportHeader,
                Parameters = new { Address = Parameters["AddressTitle"].ToString() },
                Data = data,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            // The wait form is closed before ShowReport.
            WaitForm.Close();

            ShowReport();
        }

        /// <summary>
        /// One report row per town, ordered by town name, with nullable counts of permanent and
        /// temporary arrivals.
        /// </summary>
        public class Data
        {
            public string Town { get; set; }
            public int? Primary { get; set; }
            public int? Temporary { get; set; }
        }
    }
}
