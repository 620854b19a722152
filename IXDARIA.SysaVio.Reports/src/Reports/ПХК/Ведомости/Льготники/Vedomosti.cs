/*
 * Builds a list of people who hold privileges that are active on a chosen date, town by town, and
 * shows it as an Excel report. Run1 reads the date, registration type and farm flag from the
 * parameter dialog. For each town under the Okato parameter, it composes a database query that
 * pairs each person with the registration or farm record valid on that date and with each
 * privilege valid then. Every resulting row becomes a Data record with an address, a document
 * number and an age. The collected list is then registered with a header and footer before the
 * report is shown.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{

    public partial class Список_льготников : Report
    {
        /// <summary>
        /// Runs the whole report. It returns silently if the dialog is cancelled; otherwise the
        /// wait form stays open for all of the data collection and closes just before the report
        /// appears.
        /// </summary>
        public void Run1()
        {
            // The registration parameter is configured before the dialog is shown, so its options
            // are already in place when the user sees it.
            _reportParameters.GetParameter<RegistrationParameter>()
                .InFarmEnable(true, false, true);
            if (_reportParameters.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The wait form is shown only after the dialog is confirmed, so a cancelled dialog
            // never opens it.
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            // Every selection is read once here and reused for all towns, so each town is filtered
            // by the same date, type and farm flag.
            var date = _reportParameters.GetParameter<DateParameter>().Date;
            string Okato = Parameters["Okato"].ToString();
            var type = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            string typeInString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            var data = new List<Data>();

            // Towns are sorted by name, so the output rows are grouped by town in alphabetical
            // order. ToList runs the town query once, before any per-town person query.
            foreach (var location in _addressItemsRepository
                .GetTowns(Okato).OrderBy(x => x.ADDRESS_ITEM_NAME)
                .ProjectTo<AddressItemView>()
                .ToList())
            {
                // LocationDesc becomes the Town column of every row produced in this iteration.
                var LocationDesc = location.FullName;
                // Persons come from GetPersons with the dialog values and are then filtered by the
                // HasAnyPrivileges specification for the same date.
                var personsQuery = _personsRepository.GetPersons(location.ADDRESS_ITEM_OKATO, date, type, inFarm, false, true)
                    .Where(PersonSpecifications.HasAnyPrivileges(date));
                // A privilege counts as active when it started on or before the date and has
                // either no end date or an end on or after it. A privilege ending exactly on the
                // date is therefore still listed.
                var personPrivilegeQuery = personsQuery.SelectMany(x => x.PERSON_PRIVILEGE, (p, x) => new { Person = p, Privilege = x })
                    .Where(x => x.Privilege.PRIVILEGE_DATE <= date && (!x.Privilege.END_DATE.HasValue || x.Privilege.END_DATE >= date))
                    .Select(x => x.Privilege);
                // query stays an unexecuted IQueryable. Each branch below only composes it, and it
                // reaches the database when it is enumerated in the loop further down.
                IQueryable<PersonInfo> query;
                // A permanent registration counts when it has a start and an address, started on
                // or before the date, and has no FALL_DATE or one after the date.
                if (type == PersonRegistrationType.Primary)
                {
                    var primaryQuery = personsQuery.SelectMany(x => x.PERSON_REGISTRATION, (p, x) => new { Person = p, Primary = x })
                        .Where(x => x.Primary.DATE_FROM != null && x.Primary.ADDRESS_ID != null && x.Primary.DATE_FROM <= date && (x.Primary.FALL_DATE == null || x.Primary.FALL_DATE > date)).Select(x => x.Primary);

                    // A temporary registration counts only if it has a start, an address and an
                    // end date. Its end must be strictly after the date, and it must have no
                    // actual departure on or before the date.
                    var temporaryQuery = personsQuery.SelectMany(x => x.PERSON_TEMP_REGISTRATIONS, (p, x) => new { Person = p, Temporary = x })
                        .Where(x => x.Temporary.DATE_FROM != null && x.Temporary.ADDRESS_ID != null && x.Temporary.DATE_TO != null && x.Temporary.DATE_FROM <= date && x.Temporary.DATE_TO > date && (x.Temporary.FACT_DEPT_DATE == null || x.Temporary.FACT_DEPT_DATE > date))
                        .Select(x => x.Temporary);

                    // Left-joins both registration kinds and then privileges, discarding people
                    // with neither registration. Each join multiplies rows: one permanent
                    // registration, two current temporary ones and two active privileges give 1 ×
                    // 2 × 2 = 4 rows.
                    query = personsQuery.GroupJoin(primaryQuery, p => p.ID, pr => pr.PERSON_ID, (p, pr) => new { Person = p, Primary = pr })
                        .SelectMany(x => x.Primary.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Primary = p })
                        .GroupJoin(temporaryQuery, p => p.Person.ID, tr => tr.PERSON_ID, (x, tr) => new { Person = x.Person, Primary = x.Primary, Temporary = tr })
                        .SelectMany(x => x.Temporary.DefaultIfEmpty(), (x, t) => new { Person = x.Person, Primary = x.Primary, Temporary = t })
                        .Where(x => x.Primary != null || x.Temporary != null)
                        .GroupJoin(personPrivilegeQuery, p => p.Person.ID, pr => pr.PERSON_ID, (x, pr) => new { Person = x.Person, Primary = x.Primary, Temporary = x.Temporary, Privilege = pr })
                        .SelectMany(x => x.Privilege.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Primary = x.Primary, Temporary = x.Temporary, Privilege = p })
                        .Select(x => new PersonInfo { Person = x.Person, Primary = x.Primary, Temporary = x.Temporary, Privilege = x.Privilege, Living = null });
                }
                else if (type == PersonRegistrationType.Secondary)
                {
                    // Uses the same permanent-registration filter and keeps only people who have
                    // one; Temporary stays null in every row.
                    var primaryQuery = personsQuery.SelectMany(x => x.PERSON_REGISTRATION, (p, x) => new { Person = p, Primary = x })
                        .Where(x => x.Primary.DATE_FROM != null && x.Primary.ADDRESS_ID != null && x.Primary.DATE_FROM <= date && (x.Primary.FALL_DATE == null || x.Primary.FALL_DATE > date)).Select(x => x.Primary);

                    query = personsQuery.GroupJoin(primaryQuery, p => p.ID, pr => pr.PERSON_ID, (p, pr) => new { Person = p, Primary = pr })
                        .SelectMany(x => x.Primary.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Primary = p })
                        .Where(x => x.Primary != null)
                        .GroupJoin(personPrivilegeQuery, p => p.Person.ID, pr => pr.PERSON_ID, (x, pr) => new { Person = x.Person, Primary = x.Primary, Privilege = pr })
                        .SelectMany(x => x.Privilege.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Primary = x.Primary, Privilege = p })
                        .Select(x => new PersonInfo { Person = x.Person, Primary = x.Primary, Temporary = null, Privilege = x.Privilege, Living = null });

                }
                else if (type == PersonRegistrationType.Temporary)
                {
                    // Keeps only people with a current temporary registration; Primary stays null
                    // in every row.
                    var temporaryQuery = personsQuery.SelectMany(x => x.PERSON_TEMP_REGISTRATIONS, (p, x) => new { Person = p, Temporary = x })
                        .Where(x => x.Temporary.DATE_FROM != null && x.Temporary.ADDRESS_ID != null && x.Temporary.DATE_TO != null && x.Temporary.DATE_FROM <= date && x.Temporary.DATE_TO > date && (x.Temporary.FACT_DEPT_DATE == null || x.Temporary.FACT_DEPT_DATE > date))
                        .Select(x => x.Temporary);

                    query = personsQuery.GroupJoin(temporaryQuery, p => p.ID, pr => pr.PERSON_ID, (p, pr) => new { Person = p, Temporary = pr })
                        .SelectMany(x => x.Temporary.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Temporary = p })
                        .Where(x => x.Temporary != null)
                        .GroupJoin(personPrivilegeQuery, p => p.Person.ID, pr => pr.PERSON_ID, (x, pr) => new { Person = x.Person, Temporary = x.Temporary, Privilege = pr })
                        .SelectMany(x => x.Privilege.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Temporary = x.Temporary, Privilege = p })
                        .Select(x => new PersonInfo { Person = x.Person, Primary = null, Temporary = x.Temporary, Privilege = x.Privilege, Living = null });
                }
                else
                {
                    // Any other type uses farm history entries whose FARM_FALL_DATE is after the
                    // date. An entry with no fall date does not pass this comparison.
                    var farmQuery = personsQuery.SelectMany(x => x.FarmHistory, (p, l) => new { Person = p, Living = l })
                        .Where(x => x.Living.FARM_FALL_DATE > date)
                        .Select(x => x.Living);

                    // Unlike the other branches, no person is dropped when no farm entry matches.
                    // Such people stay in with Living null and fall back to their own farm's
                    // address below.
                    query = personsQuery.GroupJoin(farmQuery, p => p.ID, l => l.PERSON_ID, (p, l) => new { Person = p, Living = l })
                        .SelectMany(x => x.Living.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Living = p })
                        .GroupJoin(personPrivilegeQuery, p => p.Person.ID, pr => pr.PERSON_ID, (x, pr) => new { Person = x.Person, Living = x.Living, Privilege = pr })
                        .SelectMany(x => x.Privilege.DefaultIfEmpty(), (x, p) => new { Person = x.Person, Living = x.Living, Privilege = p })
                        .Select(x => new PersonInfo { Person = x.Person, Primary = null, Temporary = null, Privilege = x.Privilege, Living = x.Living });
                }

                // Enumerating runs the composed query for this town; each row then makes its own
                // GetAddressText call.
                foreach (var person in query)
                {
                    DateTime _birthdate = new DateTime(1, 1, 1);
                    // The address falls back in order: permanent registration, temporary
                    // registration, farm-history farm, then the person's current farm. If none is
                    // set, the column is an empty string. In the Primary branch, a row with both
                    // registrations uses the permanent address.
                    object _Address = "";
                    if (person.Primary != null)
                    {
                        _Address = _farmsRepository.GetAddressText(person.Primary.ADDRESS);
                    }
                    else if (person.Temporary != null)
                    {
                        _Address = _farmsRepository.GetAddressText(person.Temporary.ADDRESS);
                    }
                    else if (person.Living != null)
                    {
                        _Address = _farmsRepository.GetAddressText(person.Living.Farm.ADDRESS);
                    }
                    else if (person.Person.Farm != null)
                    {
                        _Address = _farmsRepository.GetAddressText(person.Person.Farm.ADDRESS);
                    }
                    // Age is counted in full years: the time elapsed since birth is added to 1
                    // January of year 1, and one is subtracted from the resulting year. For
                    // example, 23 years and 8 months elapsed lands in year 24 and gives 23. An
                    // empty birth date gives an empty age, a missing privilege date gives a null
                    // OutDate, and a person without a farm gives a null Account.
                    data.Add(new Data
                    {
                        Town = LocationDesc,
                        Fio = person.Person.FULLNAME,
                        Addr = (string)_Address,
                        PrivType = person.Privilege.PrivilegeType.TITLE,
                        DocNum = person.Privilege.SERIA + " № " + person.Privilege.NUMBER,
                        OutDate = person.Privilege.PRIVILEGE_DATE?.ToShortDateString(),
                        Age = person.Person.BIRTHDATE == null ? "" : ((_birthdate + DateTime.Now.Subtract((DateTime)person.Person.BIRTHDATE)).Year - 1).ToString(),
                        Account = person.Person.Farm?.ACCOUNT_NUMBER
                    });
                }
            }

            // The title gets the registration type text on a second line, and the header carries
            // the chosen date.
            var _header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + typeInString);
            _header.Date = date;
            // Header, AdditionalInfo, Data and Footer are the names under which the data is
            // registered for the report. The footer is built from the officers selected in the
            // dialog.
            RegisterData(new
            {
                Header = _header,
                AdditionalInfo = new
                {
                    AddressTitle = Parameters["AddressTitle"].ToString()
                },
                Data = data,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers),
            });

            // Closed before the report is displayed, so the wait form does not remain over it.
            WaitForm.Close();

            ShowReport(ReportExportFormat.Excel2007, true);
        }
    }
}
