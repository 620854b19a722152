/*
 * Builds a per-town report of population growth or decline over a period. After the user confirms
 * the parameter dialog, it reads the period, the registration type and the signing officers. It
 * then lists the towns under the OKATO code in Parameters and, for each town, counts births,
 * deaths, arrivals and departures through the persons repository. The rows, a header and a footer
 * go to RegisterData before ShowReport. A wait window covers the calculation, and Dispose releases
 * the shared context and the parameter form.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper.QueryableExtensions;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Статистика.Население
{
    [Report("ПХК.Статистика.Население.Прирост(убыль) населения за год", "Прирост(убыль) населения за год")]
    public class Прирост_убыль__населения_за_год : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// The three parameters are added here so the dialog in Run shows them. All three
        /// repositories come from the one context that Dispose later releases.
        /// </summary>
        public Прирост_убыль__населения_за_год(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;

            //Задание необходимых условий для отчета
            _reportParameters.AddParameter<PeriodParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            //Инициализация репозиториев.
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            //Если пользователь отменит работу, то окно параметров отчета закроется,
            //отчет закрывать нам не нужно, вернемся просто в начало.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            //Массовый расчет данных занимает некоторое время,
            //так что сразу же говорим об этом пользователю.
            WaitForm.Show("Расчет прироста населения. Это займет некоторое время...");

            //Получаем параметры отчета из формы
            var okato = Parameters["Okato"].ToString();
            // The custom arrival query below treats this period as half-open: a fall date equal to
            // dateFrom counts, but one equal to dateTo does not.
            var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
            var type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            // The text form of the registration type is appended to the header title.
            var text = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            //Подготавливаем данные отчета
            var datas = new List<Data>();
            // Sorting by name before ProjectTo fixes the row order of the report, which follows
            // towns alphabetically.
            var towns = _addressItemsRepository
                .GetTowns(okato)
                .OrderBy(x => x.ADDRESS_ITEM_NAME)
                .ProjectTo<AddressItemView>()
                .ToList();

            //Собственно расчет данных
            foreach (var town in towns)
            {
                // The town code is used in two forms: ToString for the repository query and
                // AsFilter as a prefix for StartsWith, so addresses nested under the town also
                // match.
                Okato townOkato = new Okato(town.ADDRESS_ITEM_OKATO);
                int arrived;

                //Прибывшие по одному типу учета считаются напрямую.
                if (type != PersonRegistrationType.Все)
                    arrived = _personsRepository.GetArrived(townOkato.ToString(), dateFrom, dateTo, type)
                        .Count();
                else
                {
                    //Для данных, которые должны учитывать оба типа учета (проживающие и пребывающие),
                    //необходим особый расчет по истории хозяйств.
                    var okatoFilter = townOkato.AsFilter();
                    // Each record pairs a farm history entry with the previous one. Because &&
                    // binds tighter than ||, a record counts when both fall dates exist and either
                    // the history farm is in the town with the previous fall date in the period,
                    // or the current farm is in the town with the history fall date in the period.
                    // GroupBy on Person makes each person count once, so a person matching two
                    // history pairs adds 1, not 2.
                    arrived = _personsRepository
                        .GetPersonRegistrationAndFarmDataDouble(townOkato.ToString())
                        .Select(x => new
                        {
                            Person = x.Person,
                            Farm = x.Farm,
                            HistFarm = x.FarmHistory,
                            HistFarmDate = x.FarmHistory.FARM_FALL_DATE,
                            PrevHistFarm = x.PrevFarmHistory,
                            PrevHistFarmDate = x.PrevFarmHistory.FARM_FALL_DATE
                        })
                        .Where(x =>
                            x.HistFarmDate.HasValue &&
                            x.PrevHistFarmDate.HasValue &&
                            (x.HistFarm.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) &&
                             (x.PrevHistFarmDate >= dateFrom && x.PrevHistFarmDate < dateTo) ||
                             x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) &&
                             (x.HistFarmDate >= dateFrom && x.HistFarmDate < dateTo)))
                        .GroupBy(x => x.Person)
                        .Count();
                }

                // Only Arrived follows the selected registration type. Born, Died and Departured
                // always use Произошедшие and take the raw town code instead of townOkato.
                datas.Add(new Data()
                {
                    Town = town.FullName,
                    Born = _personsRepository.GetBorn(town.ADDRESS_ITEM_OKATO, dateFrom, dateTo, PersonRegistrationType.Произошедшие)
                        .Count(),
                    Died = _personsRepository.GetDied(town.ADDRESS_ITEM_OKATO, dateFrom, dateTo, PersonRegistrationType.Произошедшие)
                        .Count(),
                    Arrived = arrived,
                    Departured = _personsRepository.GetDepartured(town.ADDRESS_ITEM_OKATO, dateFrom, dateTo, PersonRegistrationType.Произошедшие)
                        .Count()
                });
            }

            //Создаем дополнительные данные отчета
            var header = _reportRepository.CreateHeader("Прирост (убыль) населения\r\n" + text);
            header.DateFrom = dateFrom;
            header.DateTo = dateTo;
            // The same AddressTitle value feeds both the header subtitle and the Parameters block
            // below.
            header.SubTitle = Parameters["AddressTitle"].ToString();

            //Регистрируем данные.
            RegisterData(new
            {
                Header = header,
                Parameters = new
                {
                    AddressTitle = Parameters["AddressTitle"].ToString()
                },
                Data = datas,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });

            //Закрываем ожидание
            WaitForm.Close();
            // The wait window is closed first, so it is gone before the report is shown.
            ShowReport();
        }

        /// <summary>
        /// The context and parameter form are disposed only when disposing is true. The null checks
        /// keep a partly built instance from failing here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _context?.Dispose();
                _reportParameters?.Dispose();
            }
        }

        /// <summary>
        /// One row per town, in sorted town order. Each property is a count for the chosen period,
        /// and net growth is not computed in this class.
        /// </summary>
        public class Data
        {
            public string Town { get; set; }
            public int Born { get; set; }
            public int Died { get; set; }
            public int Arrived { get; set; }
            public int Departured { get; set; }
        }
    }
}
