/*
 * Builds a report listing children under a chosen age limit, kept only where enough such children
 * share one address or one farm, and shows it in the report viewer. Run first shows a parameter
 * dialog, then loads persons through _personsRepository and takes one of two paths. For any
 * registration type other than RegistrationOrTempResidense, rows are keyed by the registration
 * address in force on the report date. For RegistrationOrTempResidense, rows are keyed by the
 * person's farm and its address. Both paths fill the shared dataItems list, which is sorted once.
 * That list is registered together with a header and footer from _reportRepository before the
 * report is displayed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using Core = IXDARIA.Core;
using System.Data.Entity;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
{
    public partial class Список_детей_по_семьям : Core.Reports.Report
    {
        /// <summary>
        /// Call order matters: parameters are configured, the dialog confirmed, data computed, and
        /// only then are RegisterData and ShowReport called.
        /// </summary>
        public override void Run()
        {
            // This runs before ShowDialog so the registration parameter is already set up when the
            // dialog opens.
            _reportParameters.GetParameter<RegistrationParameter>()
                .InFarmEnable(true, false, true);

            // Cancelling returns before the wait form is shown, so there is nothing to close on
            // that path.
            if (_reportParameters.ShowDialog() != DialogResult.OK)
                return;
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            var okato = Parameters["Okato"].ToString();
            var type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var typeString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            // Drops the first and last character of the type text before it goes into the title,
            // so a five-character string keeps its middle three. This throws if the string is
            // shorter than two characters.
            typeString = typeString.Substring(1, typeString.Length - 2);
            var kidsAge = _reportParameters.GetParameter<AgeKidsParameter>().AgeKids();
            var KidsCount = _reportParameters.GetParameter<AgeKidsParameter>().KidsCount();
            var dataItems = new List<Data>();
            var dataShells = new List<DataShell>();
            // Equal to DateTime.MinValue. It is used below to treat a birth date that is missing
            // or at this minimum as having no town.
            var zeroTime = new DateTime(1, 1, 1);

            // The registration branch picks each child's address from registration records. The
            // else branch uses the farm the child belongs to.
            if (type != PersonRegistrationType.RegistrationOrTempResidense)
            {
                // Each projected field repeats one test: is a temporary registration active on the
                // report date? It is active when it has a start, an end and an address, has no
                // actual departure or a departure after the date, and starts on or before the date
                // and ends on or after it. If so, TypeReg is 2 and town, address, address ID and
                // RegDate come from TempReg. Otherwise TypeReg is 1 and they come from the
                // permanent Reg.
                var q = _personsRepository.GetPersonsWithDetailsAndFarmHistory(okato, date, type, inFarm)
                    .Include(x => x.Person.PERSON_TEACHING)
                    .Where(PersonAgeSpecifications.PersonWithDetailsLessWorkingAge(kidsAge, date))
                    .Select(x => new
                    {
                        x.Person,

                        TypeReg = x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_TO.HasValue
                                  && x.TempReg.ADDRESS_ID.HasValue
                                  && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > date)
                                  && x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_FROM <= date
                                  && x.TempReg.DATE_TO >= date
                            ? 2 : 1,

                        Teachings = x.Person.PERSON_TEACHING,

                        RegDate = x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_TO.HasValue
                                  && x.TempReg.ADDRESS_ID.HasValue
                                  && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > date)
                                  && x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_FROM <= date
                                  && x.TempReg.DATE_TO >= date
                            ? x.TempReg.DATE_FROM
                            : x.Reg.DATE_FROM,

                        RegTown = x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_TO.HasValue
                                  && x.TempReg.ADDRESS_ID.HasValue
                                  && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > date)
                                  && x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_FROM <= date
                                  && x.TempReg.DATE_TO >= date
                            ? (x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                              ? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                              : x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                            : (x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                              ? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                              : x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname),

                        RegAddress = x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_TO.HasValue
                                  && x.TempReg.ADDRESS_ID.HasValue
                                  && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > date)
                                  && x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_FROM <= date
                                  && x.TempReg.DATE_TO >= date
                            ? x.TempReg.ADDRESS.AddressTextView.Text
                            : x.Reg.ADDRESS.AddressTextView.Text,

                        FarmId = x.Person.FARM_ID,

                        AddressID = x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_TO.HasValue
                                  && x.TempReg.ADDRESS_ID.HasValue
                                  && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > date)
                                  && x.TempReg.DATE_FROM.HasValue
                                  && x.TempReg.DATE_FROM <= date
                                  && x.TempReg.DATE_TO >= date
                            ? x.TempReg.ADDRESS_ID
                            : x.Reg.ADDRESS_ID,

                        FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                        FarmHistoryId = x.FarmHistory.FARM_FALL_DATE.HasValue ? (int?)x.FarmHistory.Farm.ID : null
                    })
                    .ToList();

                // These are the persons that occur in more than one loaded row. Such persons are
                // reduced to a single row below.
                var _duplicates = q.GroupBy(x => x.Person.ID)
                    .Where(g => g.Count() > 1)
                    .SelectMany(group => group).ToList();

                // Persons with exactly one row are kept as they are. This list then collects the
                // chosen row for each multi-row person, so every person ends up with one row.
                var duplicates = q.GroupBy(x => x.Person.ID)
                    .Where(g => g.Count() == 1)
                    .SelectMany(group => group).ToList();

                // For each repeated person, rows with an active temporary registration (TypeReg 2)
                // win. Among the winning rows, the earliest RegDate is chosen. Example: rows
                // TypeReg 1 and TypeReg 2 give the TypeReg 2 row; two TypeReg 1 rows give the one
                // with the earlier RegDate.
                foreach (var duplicatesPersonID in _duplicates.Select(x => x.Person.ID).Distinct().ToList())
                {
                    var _dp = _duplicates.FindAll(x => x.Person.ID == duplicatesPersonID && x.TypeReg == 2).OrderBy(g => g.RegDate);
                    if (_dp == null || _dp.Count() == 0)
                        _dp = _duplicates.FindAll(x => x.Person.ID == duplicatesPersonID && x.TypeReg == 1).OrderBy(g => g.RegDate);
                    var dp = _dp.FirstOrDefault();
                    if (dp != null)
                    {
                        duplicates.Add(dp);
                    }
                }

                // Keeps only addresses that hold at least KidsCount child rows. With KidsCount 3,
                // an address with three children stays and one with two is dropped along with its
                // children.
                var groupAddr = duplicates.GroupBy(x => x.RegAddress).Where(g => g.Count() >= KidsCount)
                    .Select(group => group.Key).ToList();

                // This query is not materialized. Each later pass over q1 (the age check, the
                // split by teachings, the edus list) runs the projection again, including
                // GetHeadFarm and GetAge.
                var q1 = duplicates.FindAll(x => groupAddr.Contains(x.RegAddress))
                    .GroupBy(x => new { x.RegAddress, x.Person, x.FarmId })
                    .Select(g => new
                    {
                        g.Key.Person.ID,
                        g.Key.Person.FULLNAME,
                        g.Key.Person.BIRTHDATE,
                        g.Key.FarmId,
                        FarmHead = GetHeadFarm(g.FirstOrDefault()?.AddressID),
                        Teachings = g.FirstOrDefault()?.Teachings,
                        RegTown = g.OrderBy(x => x.RegDate).FirstOrDefault()?.RegTown,
                        RegAddress = g.OrderBy(x => x.RegDate).FirstOrDefault()?.RegAddress,
                        FarmHistoryId = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryId
                    })
                    .Select(g => new
                    {
                        Fio = g.FULLNAME,
                        BirthDate = g.BIRTHDATE,
                        Age = GetAge(g.BIRTHDATE, date),
                        g.Teachings,
                        Town = zeroTime == (g.BIRTHDATE ?? zeroTime) ? null : g.RegTown,
                        Address = g.RegAddress,
                        g.FarmHead,
                        FarmId = g.FarmHistoryId ?? g.FarmId
                    });

                // GetAge returns the text "Ошибка даты" for dates it cannot handle. One warning is
                // shown for the whole list, and the report still continues.
                if (q1.Where(x => x.Age == "Ошибка даты").Count() > 0)
                {
                    MessageBox.Show(@"В ведомости содержатся записи с некооректными датами рождения", @"Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                var persons = q1.Where(y => y.Teachings.Count > 0);

                // One DataShell is added per teaching record, each carrying the same person
                // fields. The grouping below therefore yields one group per child, holding one
                // element per teaching record, and CreateData turns each group into a Data row.
                foreach (var i in persons)
                    dataShells.AddRange(i.Teachings.Select(x => new DataShell
                    {
                        Fio = i.Fio,
                        BirthDate = i.BirthDate,
                        Age = i.Age,
                        Address = i.Address,
                        Town = i.Town,
                        FarmId = i.FarmId,
                        FarmHead = i.FarmHead
                    }));

                var dpm = dataShells.GroupBy(g => new { g.Fio, g.BirthDate, g.Age, g.Town, g.Address, g.FarmId, g.FarmHead })
                    .Select(CreateData)
                    .OrderBy(x => x.AddressFormated);

                // Children with teaching records go in first, ordered by formatted address.
                dataItems.AddRange(dpm.OrderBy(x => x.AddressFormated));

                dataShells.Clear();

                // Children without teaching records become Data rows directly, with no teaching
                // place. FormatAddress1 fills both Address and AddressFormated.
                var edus = q1.Where(y => y.Teachings.Count == 0)
                    .Select(x => new Data
                    {
                        Fio = x.Fio,
                        BirthDate = x.BirthDate.HasValue ? x.BirthDate.Value.ToShortDateString() : null,
                        Age = x.Age,
                        FarmHead = x.FarmHead,
                        TeachingPlace = null,
                        Town = x.Town,
                        Address = FormatAddress1(x.Address),
                        AddressFormated = FormatAddress1(x.Address),
                        FarmId = x.FarmId
                    });

                dataItems.AddRange(edus.OrderBy(x => x.AddressFormated));
            }
            else
            {
                // This call passes two extra arguments beyond the registration branch. The
                // projection takes the address and town from the person's farm, and the address,
                // town and ID from the farm-history farm. A missing CLOSED value is mapped to 0,
                // so it counts as open in the filter below.
                var q = _personsRepository.GetPersonsWithDetailsAndFarmHistory(okato, date, type, inFarm, false, true)
                   .Include(x => x.Person.PERSON_TEACHING)
                   .Where(PersonAgeSpecifications.PersonWithDetailsLessWorkingAge(kidsAge, date))
                   .Select(x => new
                   {
                       x.Person,

                       ids = x.Person.ID,

                       Teachings = x.Person.PERSON_TEACHING,

                       FarmId = x.Person.FARM_ID,

                       FarmAddress = x.Farm.ADDRESS.AddressTextView.Text,

                       FarmTown = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                            ? x.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                            : x.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,

                       FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                       FarmClosed = x.Farm.CLOSED.HasValue ? x.Farm.CLOSED : (short?)0,
                       FarmHistoryId = x.FarmHistory.FARM_FALL_DATE.HasValue ? (int?)x.FarmHistory.Farm.ID : null,
                       FarmHistoryAddress = x.FarmHistory.FARM_FALL_DATE.HasValue ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null,
                       FarmHistoryTown = x.FarmHistory.FARM_FALL_DATE.HasValue
                           ? (x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                               ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                               : x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                           : null
                   })
                   .ToList();

                // Rows are grouped by person together with farm address, town and ID. GetHeadFarm
                // and GetDark run once per group on the already loaded list. Only groups where
                // GetDark returns 0 are kept.
                var q1 = q.GroupBy(x => new { x.Person, x.FarmAddress, x.FarmTown, x.FarmId })
                   .Select(g => new
                   {
                       g.Key.Person.ID,
                       g.Key.Person.FULLNAME,
                       g.Key.Person.BIRTHDATE,
                       FarmAddress = g.Key.FarmAddress,
                       Teachings = g.FirstOrDefault()?.Teachings,
                       FarmTown = g.Key.FarmTown,
                       g.Key.FarmId,
                       FarmHead = GetHeadFarm(g.Key.FarmId),
                       IsDark = GetDark(g.Key.Person.ID, g.Key.FarmId),
                       FarmClosed = g.FirstOrDefault()?.FarmClosed,
                       FarmHistoryAddress = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryAddress,
                       FarmHistoryTown  = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryTown,
                       FarmHistoryId = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryId
                   })
                   .ToList()
                   .Where(x => x.IsDark == 0)
                   .ToList();

                // Keeps only farms with at least KidsCount remaining children. With KidsCount 2, a
                // farm with one child is dropped.
                var groupAddr = q1.GroupBy(x => x.FarmId).Where(g => g.Count() >= KidsCount)
                   .Select(group => group.Key).ToList();

                // Children of qualifying farms are kept only if the farm's closed flag is 0,
                // including farms whose flag was null.
                var q2 = q1.FindAll(x => groupAddr.Contains(x.FarmId))
                    .ToList()
                    .Where(x => x.FarmClosed == 0)
                    .ToList();

                // Like q1 above, q3 is deferred. GetAge and GetHeadFarm run again on every
                // enumeration, and there are three of them below.
                var q3 = q2.Select(g => new
                {
                    Fio = g.FULLNAME,
                    BirthDate = g.BIRTHDATE,
                    Age = GetAge(g.BIRTHDATE, date),
                    Teachings = g.Teachings,
                    Address = g.FarmAddress,
                    Town = g.FarmTown,
                    FarmId = g.FarmId,
                    FarmHead = GetHeadFarm(g.FarmId)
                });

                if (q3.Count(x => x.Age == "Ошибка даты") > 0)
                {
                    MessageBox.Show(@"В ведомости содержатся записи с некооректными датами рождения", @"Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                var persons = q3.Where(y => y.Teachings.Count > 0);

                foreach (var i in persons)
                    dataShells.AddRange(i.Teachings.Select(x => new DataShell
                    {
                        Fio = i.Fio,
                        BirthDate = i.BirthDate,
                        Age = i.Age,
                        Address = i.Address,
                        Town = i.Town,
                        FarmId = i.FarmId,
                        FarmHead = i.FarmHead
                    }));

                // No ordering here. The sort at the end decides the final order for this branch.
                var dpm = dataShells.GroupBy(g => new { g.Fio, g.BirthDate, g.Age, g.Town, g.Address, g.FarmId, g.FarmHead })
                    .Select(CreateData);

                dataItems.AddRange(dpm);

                dataShells.Clear();

                // Grouping by Address and flattening again puts rows with the same address next to
                // each other. Groups appear in the order each address is first met.
                var edus = q3.Where(y => y.Teachings.Count == 0)
                    .Select(x => new Data
                    {
                        Fio = x.Fio,
                        BirthDate = x.BirthDate.HasValue ? x.BirthDate.Value.ToShortDateString() : null,
                        Age = x.Age,
                        TeachingPlace = null,
                        Town = x.Town,
                        Address = FormatAddress1(x.Address),
                        AddressFormated = FormatAddress1(x.Address),
                        FarmId = x.FarmId,
                        FarmHead = x.FarmHead
                    })
                    .GroupBy(x => x.Address)
                    .SelectMany(x => x)
                    .ToList();

                dataItems.AddRange(edus);
            }

            // Rows from both branches are sorted together by CaseInsensitiveComparer over whole
            // Data items. OrderBy is stable, so rows the comparer treats as equal keep their
            // earlier order.
            var data = dataItems
                .OrderBy(x => x, new CaseInsensitiveComparer())
                .ToList();

            // The title gets a second line with the trimmed type text and the age limit. For
            // kidsAge 18 it ends in "возраст детей до 18 лет)".
            var kidAge = "(" + typeString + ", возраст детей до " + kidsAge + " лет)";
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + kidAge);
            header.Date = date;

            var addressTitle = new { AddressTitle = Parameters["AddressTitle"].ToString() };
            // The address column caption is "проживания" for the residence branch and
            // "регистрации" otherwise.
            var addressType = new { AddressType = type == PersonRegistrationType.RegistrationOrTempResidense ? "проживания" : "регистрации" };

            var officier = _reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers;
            var footer = _reportRepository.CreateFooter(officier);

            // The property names of this object are the names under which header, captions, rows
            // and footer are registered for the report.
            RegisterData(new
            {
                H = header,
                AddressTitle = addressTitle,
                AddressType = addressType,
                Z = data,
                Fo = footer
            });

            // The wait form is closed before the report window opens.
            WaitForm.Close();

            ShowReport(ReportExportFormat.Stimul, true);
        }
    }
}
