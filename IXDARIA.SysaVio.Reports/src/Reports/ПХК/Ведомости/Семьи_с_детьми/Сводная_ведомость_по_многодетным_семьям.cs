/*
 * Builds a per-town summary of families that have two or more persons passing an age filter, and
 * shows it as an Excel report. The constructor registers the dialog parameters and creates
 * repositories from the shared context. Run shows the dialog and loads persons as of the chosen
 * date. It resolves each person's town and family id, counts persons per family, then counts
 * families per town by family size. The town comes from registration addresses, or from farm
 * addresses when no registration type is chosen. The rows, a header and a footer go to
 * RegisterData before ShowReport.
 */
using System;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
{
    [Report("ПХК.Ведомости.Семьи с детьми.Сводная ведомость по многодетным семьям",
        "Сводная ведомость по многодетным семьям")]
    public class Сводная_ведомость_по_многодетным_семьям : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// One output row per town. S1 through S9 hold the number of families with exactly 2
        /// through 10 counted persons, so S1 is for 2 and S9 is for 10. S10 holds the number of
        /// families with more than 10. A column stays null when the town has no family of that
        /// size.
        /// </summary>
        public class ResData
        {

            public string Town { get; set; }
            public int? S1 { get; set; }
            public int? S2 { get; set; }
            public int? S3 { get; set; }
            public int? S4 { get; set; }
            public int? S5 { get; set; }
            public int? S6 { get; set; }
            public int? S7 { get; set; }
            public int? S8 { get; set; }
            public int? S9 { get; set; }
            public int? S10 { get; set; }
        }

        /// <summary>
        /// Shared context from which the constructor creates all four repositories.
        /// </summary>
        private readonly IDbContext _context;
        /// <summary>
        /// Parameter dialog. The constructor adds the four parameters that Run later reads with
        /// GetParameter, so they must be added before Run is called.
        /// </summary>
        private readonly ReportParametersForm _reportParameters;

        private readonly IAddressItemsRepository _addressItemsRepository;
        private readonly IPersonsRepository _personsRepository;
        private readonly IFarmsRepository _farmsRepository;
        /// <summary>
        /// Used at the end of Run to build the report header and footer.
        /// </summary>
        private readonly IXDARIA.SysaVio.Domain.Reports.IReportRepository _reportRepository;

        public Сводная_ведомость_по_многодетным_семьям(IDbContext context,
            ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            // Parameters are added here, once per report instance, so Run can configure and read
            // them.
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<AgeKidsParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();

            _reportRepository = _context.CreateRepository<IXDARIA.SysaVio.Domain.Reports.IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        /// <summary>
        /// Does nothing unless the dialog returns OK. The two branches differ only in how a
        /// person's town and family id are resolved; both then apply the same counting.
        /// </summary>
        public override void Run()
        {
            // Set before ShowDialog so the dialog opens with these in-farm options already
            // applied.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            // Stays open through the whole computation and is closed only after the data is
            // registered.
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");


            var DateTo = _reportParameters.GetParameter<DateParameter>().Date;

            // Okato and, later, AddressTitle come from the report's Parameters collection rather
            // than from the dialog. Each must hold a non-null value, or ToString fails.
            var Okato = Parameters["Okato"].ToString();

            var registrationType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var InFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            // kidsAge and DateTo together drive the age filter applied to both person queries.
            var kidsAge = _reportParameters.GetParameter<AgeKidsParameter>().AgeKids();
            var strRegType = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;


            // Filled by whichever branch runs, with one entry per town that has at least one
            // family of two or more counted persons.
            List<ResData> resultData = new List<ResData>();

            // With a registration type chosen, the town comes from a registration address. The
            // last repository argument is false here and true in the other branch.
            if (registrationType != PersonRegistrationType.NoRegistration)
            {
                //Список всех жителей наидлежащего возраста с местом регистрации в нужном населенном пункте.
                var personsWithDetails = _personsRepository.GetPersonsWithDetailsAndFarmHistory(Okato, DateTo, registrationType, InFarm, false, false)
                    .Where(PersonAgeSpecifications.PersonWithDetailsLessWorkingAge(kidsAge, DateTo));

                // Permanent registration is used when it has both a start date and an address id;
                // otherwise temporary registration is used. When the address item is flagged as a
                // street, its parent's full name becomes the town. After ToList, grouping by
                // person and current FarmId merges a person's several rows. The town comes from
                // the latest registration date, and the farm-history id from the row with the
                // earliest fall date. A null date sorts first in ascending order, so such a row
                // gives a null id and the current FarmId is kept.
                var dealReg = personsWithDetails
                    .Select(x => new
                    {
                        x.Person,
                        RegDate = x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                        RegTown = x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null ? x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname
                                : x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
                        FarmId = x.Person.FARM_ID,
                        FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                        FarmHistoryId = x.FarmHistory.FARM_FALL_DATE != null ? x.FarmHistory.Farm.ID : (int?)null
                    }
                    )
                    .ToList()
                    .GroupBy(x => new { x.Person, x.FarmId })
                    .Select(g =>
                        new
                        {
                            g.Key.Person.ID,
                            g.Key.FarmId,
                            Town = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegTown,
                            FarmHistoryId = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryId
                        }
                        ).Select(x => new
                        {
                            Town = x.Town,
                            FarmId = x.FarmHistoryId.HasValue ? x.FarmHistoryId : x.FarmId
                        });



                //Список семей с указанием нас. пункта и числа детей

                var families = dealReg
                .Select(x => new
                {
                    Town = x.Town,
                    FarmId = x.FarmId
                })
                .GroupBy(x => x)
                .Select(g =>
                    new
                    {
                        Town = g.Key.Town,
                        InfantsCount = g.Count()
                    }
                );


                //Количество семей с разным кол.-вом детей
                var familiesInfantsCount = families
                    .Where(x => x.InfantsCount >= 2)
                    .Select(x => new
                    {
                        Town = x.Town,
                        InfantsCount = x.InfantsCount
                    }
                    )
                    .GroupBy(x => x).Select(g =>
                        new
                        {
                            Town = g.Key.Town,
                            InfantsCount = g.Key.InfantsCount,
                            FamiliesCount = g.Count()
                        });


                // The families query groups (Town, FarmId) pairs by value, because anonymous types
                // compare by their properties. Each group is therefore one family in one town, and
                // its size is its person count. Families below 2 are dropped and the rest are
                // regrouped by (Town, count). Within one adr, each InfantsCount appears once, so
                // FirstOrDefault finds at most one row per column.
                foreach (var adr in familiesInfantsCount.GroupBy(x => x.Town))
                {
                    // Total of families with more than 10 persons. Every item in adr shares one
                    // town, so the inner GroupBy yields one group or none; with none,
                    // FirstOrDefault returns 0. Example: families of 12 and 15 give rows (12, 1)
                    // and (15, 1), so t = 2.
                    var t = adr.Where(x => x.InfantsCount > 10).GroupBy(s => s.Town)
                        .Select(y => y.Sum(z => z.FamiliesCount)).FirstOrDefault();

                    // A zero total leaves S10 null rather than 0, matching the other empty
                    // columns.
                    if (t != 0)
                    {
                        // Example: a town with families of 2, 2 and 3 persons plus the two above
                        // gives S1 = 2, S2 = 1, S10 = 2, and null everywhere else.
                        resultData.Add(new ResData
                        {
                            Town = adr.Key,
                            S1 = adr.Where(x => x.InfantsCount == 2)?.FirstOrDefault()?.FamiliesCount,
                            S2 = adr.Where(x => x.InfantsCount == 3)?.FirstOrDefault()?.FamiliesCount,
                            S3 = adr.Where(x => x.InfantsCount == 4)?.FirstOrDefault()?.FamiliesCount,
                            S4 = adr.Where(x => x.InfantsCount == 5)?.FirstOrDefault()?.FamiliesCount,
                            S5 = adr.Where(x => x.InfantsCount == 6)?.FirstOrDefault()?.FamiliesCount,
                            S6 = adr.Where(x => x.InfantsCount == 7)?.FirstOrDefault()?.FamiliesCount,
                            S7 = adr.Where(x => x.InfantsCount == 8)?.FirstOrDefault()?.FamiliesCount,
                            S8 = adr.Where(x => x.InfantsCount == 9)?.FirstOrDefault()?.FamiliesCount,
                            S9 = adr.Where(x => x.InfantsCount == 10)?.FirstOrDefault()?.FamiliesCount,
                            S10 = t,
                        });
                    }
                    else
                    {
                        // Same mapping without S10, which therefore stays null for this town.
                        resultData.Add(new ResData
                        {
                            Town = adr.Key,
                            S1 = adr.Where(x => x.InfantsCount == 2)?.FirstOrDefault()?.FamiliesCount,
                            S2 = adr.Where(x => x.InfantsCount == 3)?.FirstOrDefault()?.FamiliesCount,
                            S3 = adr.Where(x => x.InfantsCount == 4)?.FirstOrDefault()?.FamiliesCount,
                            S4 = adr.Where(x => x.InfantsCount == 5)?.FirstOrDefault()?.FamiliesCount,
                            S5 = adr.Where(x => x.InfantsCount == 6)?.FirstOrDefault()?.FamiliesCount,
                            S6 = adr.Where(x => x.InfantsCount == 7)?.FirstOrDefault()?.FamiliesCount,
                            S7 = adr.Where(x => x.InfantsCount == 8)?.FirstOrDefault()?.FamiliesCount,
                            S8 = adr.Where(x => x.InfantsCount == 9)?.FirstOrDefault()?.FamiliesCount,
                            S9 = adr.Where(x => x.InfantsCount == 10)?.FirstOrDefault()?.FamiliesCount,
                        });
                    }
                }
            }
            else
            {//Список всех жителей наидлежащего возраста с местом фактического проживания в нужном населенном пункте.
                // No registration type: the town comes from the address of the person's current
                // farm or of a past farm. The last repository argument is true instead of false.
                var personsWithDetails = _personsRepository.GetPersonsWithDetailsAndFarmHistory(Okato, DateTo, registrationType, InFarm, false, true)
                    .Where(PersonAgeSpecifications.PersonWithDetailsLessWorkingAge(kidsAge, DateTo));

                // FarmHistoryTown and FarmHistoryId are filled only for history rows that have a
                // fall date; otherwise they are null. After ToList, rows are grouped by person,
                // current farm town and current FarmId. Both history values come from the row with
                // the earliest fall date, and a null date sorts first, which gives nulls. The
                // final Select prefers the history town and id and falls back to the current
                // farm's values when they are null.
                var dealReg = personsWithDetails
                    .Select(x => new
                    {
                        Person = x.Person,
                        FarmId = x.Person.FARM_ID,
                        FarmTown = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,

                        FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                        FarmHistoryId = x.FarmHistory.FARM_FALL_DATE != null ? x.FarmHistory.Farm.ID : (int?)null,
                        FarmHistoryTown = x.FarmHistory.FARM_FALL_DATE != null ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname
                                          : null,
                    }
                    )
                    .ToList()
                    .GroupBy(x => new { x.Person, x.FarmTown, x.FarmId })
                    .Select(g =>
                        new
                        {
                            g.Key.Person.ID,
                            g.Key.FarmTown,
                            g.Key.FarmId,
                            FarmHistoryTown = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryTown,
                            FarmHistoryId = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryId
                        }
                        ).Select(x => new
                        {
                            Town = x.FarmHistoryTown != null ? x.FarmHistoryTown : x.FarmTown,
                            FarmId = x.FarmHistoryId != null ? x.FarmHistoryId : x.FarmId
                        });



                //Список семей с указанием нас. пункта и числа детей

                var families = dealReg
                .Select(x => new
                {
                    Town = x.Town,
                    FarmId = x.FarmId
                })
                .GroupBy(x => x)
                .Select(g =>
                    new
                    {
                        Town = g.Key.Town,
                        InfantsCount = g.Count()
                    }
                );


                //Количество семей с разным кол.-вом детей
                var familiesInfantsCount = families
                    .Where(x => x.InfantsCount >= 2)
                    .Select(x => new
                    {
                        Town = x.Town,
                        InfantsCount = x.InfantsCount
                    }
                    )
                    .GroupBy(x => x).Select(g =>
                        new
                        {
                            Town = g.Key.Town,
                            InfantsCount = g.Key.InfantsCount,
                            FamiliesCount = g.Count()
                        });


                // Builds one row per town exactly as in the registration branch.
                foreach (var adr in familiesInfantsCount.GroupBy(x => x.Town))
                {
                    // Total of families with more than 10 persons in this town, or 0 when there
                    // are none.
                    var t = adr.Where(x => x.InfantsCount > 10).GroupBy(s => s.Town)
                        .Select(y => y.Sum(z => z.FamiliesCount)).FirstOrDefault();

                    // A zero total leaves S10 null.
                    if (t != 0)
                    {
                        // S1 to S9 map family sizes 2 to 10, and S10 takes the total above 10.
                        resultData.Add(new ResData
                        {
                            Town = adr.Key,
                            S1 = adr.Where(x => x.InfantsCount == 2)?.FirstOrDefault()?.FamiliesCount,
                            S2 = adr.Where(x => x.InfantsCount == 3)?.FirstOrDefault()?.FamiliesCount,
                            S3 = adr.Where(x => x.InfantsCount == 4)?.FirstOrDefault()?.FamiliesCount,
                            S4 = adr.Where(x => x.InfantsCount == 5)?.FirstOrDefault()?.FamiliesCount,
                            S5 = adr.Where(x => x.InfantsCount == 6)?.FirstOrDefault()?.FamiliesCount,
                            S6 = adr.Where(x => x.InfantsCount == 7)?.FirstOrDefault()?.FamiliesCount,
                            S7 = adr.Where(x => x.InfantsCount == 8)?.FirstOrDefault()?.FamiliesCount,
                            S8 = adr.Where(x => x.InfantsCount == 9)?.FirstOrDefault()?.FamiliesCount,
                            S9 = adr.Where(x => x.InfantsCount == 10)?.FirstOrDefault()?.FamiliesCount,
                            S10 = t,
                        });
                    }
                    else
                    {
                        // Same mapping with S10 left null.
                        resultData.Add(new ResData
                        {
                            Town = adr.Key,
                            S1 = adr.Where(x => x.InfantsCount == 2)?.FirstOrDefault()?.FamiliesCount,
                            S2 = adr.Where(x => x.InfantsCount == 3)?.FirstOrDefault()?.FamiliesCount,
                            S3 = adr.Where(x => x.InfantsCount == 4)?.FirstOrDefault()?.FamiliesCount,
                            S4 = adr.Where(x => x.InfantsCount == 5)?.FirstOrDefault()?.FamiliesCount,
                            S5 = adr.Where(x => x.InfantsCount == 6)?.FirstOrDefault()?.FamiliesCount,
                            S6 = adr.Where(x => x.InfantsCount == 7)?.FirstOrDefault()?.FamiliesCount,
                            S7 = adr.Where(x => x.InfantsCount == 8)?.FirstOrDefault()?.FamiliesCount,
                            S8 = adr.Where(x => x.InfantsCount == 9)?.FirstOrDefault()?.FamiliesCount,
                            S9 = adr.Where(x => x.InfantsCount == 10)?.FirstOrDefault()?.FamiliesCount,
                        });
                    }
                }

            }
            // The header text is the report title and the registration type text on two lines
            // joined by CRLF.
            var header = _reportRepository.CreateHeader($"{ReportTitle}\r\n{strRegType}");
            // The header shows the same DateTo that was used to select persons.
            header.Date = DateTo;
            // Registers the data under the names Header, AddressTitle, Result and Footer.
            // AddressTitle is wrapped in an object with a single AddressTitle property. The footer
            // is built from the officers picked in the dialog.
            RegisterData(new { Header = header, AddressTitle = new { AddressTitle = Parameters["AddressTitle"].ToString() }, Result = resultData, Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) });

            // Closed only after all data is registered and just before the report is shown.
            WaitForm.Close();
            // Shows the finished report in Excel format.
            ShowReport(ReportExportFormat.Excel, true);

        }

    }



}
