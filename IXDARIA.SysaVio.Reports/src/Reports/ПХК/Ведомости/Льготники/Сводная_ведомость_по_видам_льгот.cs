/*
 * Builds a summary of privileges that are active on a chosen date, counted per town and per
 * privilege type. The constructor adds date, registration and officer parameters to the shared
 * form and creates repositories from the context. Run shows that form, then loads persons in one
 * of two ways: by registration address, or by farm for the farm registration type. It turns each
 * person's active privileges into town and type pairs, groups and counts them, and registers a
 * header, the rows and a footer before showing the report as PDF.
 */
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using LinqSpecs;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;


namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{
    [Report(
        "ПХК.Ведомости.Льготники.Сводная ведомость по видам льгот",
        "Сводная ведомость по видам льгот")]
    public class Сводная_ведомость_по_видам_льгот : Report
    {
        private readonly IDbContext _context;
        private readonly ReportParametersForm _reportParameters;

        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        private readonly IReportRepository _reportRepository;

        /// <summary>
        /// Run reads the parameters back by their type, so each one it asks for must be added to
        /// the form here. All repositories share the one context passed in.
        /// </summary>
        public Сводная_ведомость_по_видам_льгот(
            IDbContext context,
            ReportParametersForm reportParameters)
        {
            this._context = context;
            this._reportParameters = reportParameters;
            this._reportParameters.AddParameter<DateParameter>();
            this._reportParameters.AddParameter<RegistrationParameter>();
            this._reportParameters.AddParameter<OfficiersParameter>();
            this._reportRepository = this._context.CreateRepository<IReportRepository>();
            this._personsRepository = this._context.CreateRepository<IPersonsRepository>();
            this._farmsRepository = this._context.CreateRepository<IFarmsRepository>();
            this._addressItemsRepository = this._context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // Определяем переменные для использования в выражениях LINQ и в анонимных функциях.
            DateTime date;

            // This call has to come before ShowDialog so that the registration option is set up in
            // the dialog the user sees.
            this._reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);

            // A cancelled dialog ends Run before the wait form opens, so there is nothing to
            // close.
            if (this._reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            WaitForm.Show("Вычисление статистики. Это займет некорое время...");
            date = this._reportParameters.GetParameter<DateParameter>().Date;

            // Okato comes from the report's own Parameters collection, not from the dialog, and
            // limits which persons the repository returns.
            var okato = this.Parameters["Okato"].ToString();
            PersonRegistrationType type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            bool inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            string addressTitle = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            var listPriveleges = new List<object>();

            // Both branches produce the same shape, a person Id with its privileges and one town,
            // so the counting step after them does not depend on the branch taken.
            if (type != PersonRegistrationType.InFarm)
            {
                // The permanent registration is used when its DATE_FROM has a value, otherwise the
                // temporary one. When the address item is a street, the town is its parent's full
                // name. ToList pulls the rows into memory, and they are then grouped by person
                // because one person can appear in several rows. The town comes from the row with
                // the latest RegDate: for rows dated 2010 and 2015, the 2015 town is used.
                var items = _personsRepository.GetPersonsWithDetails(
                    okato, date, type, inFarm, false, false)
                    .Include(x => x.Person.PERSON_PRIVILEGE)
                    .Include(x => x.Person.PERSON_PRIVILEGE.Select(n => n.PrivilegeType.TITLE))
                    .Include(x => x.Person.FarmHistory)
                    .Where(PersonSpecifications.PersonDetailsHaveAnyPrivileges(date))
                    .Select(x => new
                    {
                        Id = x.Person.ID,
                        Priveleges = x.Person.PERSON_PRIVILEGE,
                        RegDate = x.Reg.DATE_FROM.HasValue ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                        RegTown = x.Reg.DATE_FROM.HasValue
                            ? (x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                            ? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                            : x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                            : (x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                            ? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                            : x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                    })
                    .ToList()
                    .GroupBy(x => x.Id)
                    .Select(g => new
                    {
                        Id = g.Key,
                        Priveleges = g.FirstOrDefault()?.Priveleges,
                        Addr = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegTown
                    })
                    .Select(x => new { Id = x.Id, Priveleges = x.Priveleges, Town = x.Addr });

                // A privilege counts only if it started on or before date, has no END_DATE or one
                // after date, and has a type. A person with two such privileges adds two pairs.
                foreach (var it in items)
                {
                    listPriveleges.AddRange(it.Priveleges.Where(priv => priv.PRIVILEGE_DATE != null && priv.PRIVILEGE_DATE <= date && (priv.END_DATE == null || priv.END_DATE > date) && priv.PrivilegeType != null).Select(x => new
                    {
                        Town = it.Town,
                        PrivType = x.PrivilegeType.TITLE,
                    }));
                }
            }
            else
            {
                // FarmTown is the town of the current farm. FarmHistoryTown is the town of the
                // history farm, or null when FARM_FALL_DATE is empty. The grouping orders rows by
                // FarmHistoryDate ascending, and in LINQ to Objects null dates sort first. For
                // rows with dates null and 2019, the null row wins, so Town falls back to
                // FarmTown. For rows dated 2018 and 2020, the 2018 farm's town is used.
                var items = _personsRepository.GetPersonsWithDetailsAndFarmHistory(
                    okato, date, type, inFarm, false, true)
                    .Include(x => x.Person.PERSON_PRIVILEGE)
                    .Include(x => x.Person.PERSON_PRIVILEGE.Select(n => n.PrivilegeType.TITLE))
                    .Where(PersonSpecifications.PersonDetailsHaveAnyPrivileges(date))
                    .Select(x => new
                    {
                        Id = x.Person.ID,
                        Priveleges = x.Person.PERSON_PRIVILEGE,
                        FarmTown = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                            ? x.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                            : x.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
                        FarmHistory = x.Person.FarmHistory.Where(y => y.FARM_FALL_DATE.HasValue && y.FARM_FALL_DATE > date),
                        FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                        FarmHistoryTown = x.FarmHistory.FARM_FALL_DATE.HasValue
                            ? (x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                            ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                            : x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                            : (string)null
                    })
                        .ToList()
                        .GroupBy(x => x.Id)
                        .Select(g => new
                        {
                            Id = g.Key,
                            Priveleges = g.FirstOrDefault()?.Priveleges,
                            FarmTown = g.FirstOrDefault()?.FarmTown,
                            FarmHistoryTown = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryTown
                        })
                        .Select(x => new { Id = x.Id, Priveleges = x.Priveleges, 
                            Town = x.FarmHistoryTown != null 
                            ? x.FarmHistoryTown : x.FarmTown });

                // The filter is the same as in the registration branch, so both branches count
                // privileges by the same rule.
                foreach (var it in items)
                {
                    listPriveleges.AddRange(it.Priveleges.Where(priv => priv.PRIVILEGE_DATE != null && priv.PRIVILEGE_DATE <= date && (priv.END_DATE == null || priv.END_DATE > date) && priv.PrivilegeType != null).Select(x => new
                    {
                        Town = it.Town,
                        PrivType = x.PrivilegeType.TITLE,
                    }));
                }
            }

            // The pairs are held as object, so dynamic reads back Town and PrivType. The anonymous
            // key compares by value, which puts equal town and type pairs in one group. For
            // example, two pairs of (Town A, type X) and one pair of (Town A, type Y) give two
            // rows, with counts 2 and 1.
            var list = listPriveleges.GroupBy(x => new { Town = ((dynamic)x).Town, PrivType = ((dynamic)x).PrivType }).Select(g => new Data()
            {
                Town = (string)g.Key.Town,
                PrivType = (string)g.Key.PrivType,
                PrivCount = g.Count()
            }).ToList();

            // Создаем объект отчета, заполняем его данными и сообщаем формам построения, 
            // что нам проверять и в каком формате возвращать данные
            // Выводим форму заполнения отчета на экран
            ReportHeader h = _reportRepository.CreateHeader(this.ReportTitle + "\r\n" + addressTitle);
            // The header shows the same date the privileges were checked against.
            h.Date = date;

            // Footer data is built from the officers chosen in the dialog. The address title here
            // comes from the Parameters collection, while the header uses the registration
            // parameter's text.
            base.RegisterData(new
            {
                head = h,
                addressTitle = new { Title = this.Parameters["AddressTitle"].ToString() },
                data = list,
                footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers),
            });


            // The wait form is closed before the report is shown.
            WaitForm.Close();
            this.ShowReport(ReportExportFormat.pdf, true);
        }

        /// <summary>
        /// Holds one report row per town and privilege type pair. PrivCount is the number of active
        /// privilege records, so a person holding two records of the same type adds 2.
        /// </summary>
        public class Data
        {
            public string Town { get; set; }
            public string PrivType { get; set; }
            public int PrivCount { get; set; }
        }

    }
}
