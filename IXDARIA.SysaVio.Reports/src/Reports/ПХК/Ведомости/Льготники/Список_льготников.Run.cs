/*
 * Builds a report of people who hold privileges on a chosen date, with one row per privilege still
 * in force. Run shows the parameter dialog, reads the date, region code, registration type and
 * farm filter, then picks one of two query paths by registration type. Each path loads matching
 * persons from the persons repository, groups the rows by person id in memory, and turns every
 * privilege not ended before the date into a Data row. The rows, a header, the region title and a
 * footer go to RegisterData, and then ShowReport opens the result as xlsx.
 */
using System;
using System.Data.Entity;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Reports.Forms;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{
    public partial class Список_льготников : Report
    {
        public override void Run()
        {
            // Called before ShowDialog so the registration parameter's in-farm option is set up by
            // the time the dialog opens.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            // On cancel, Run returns before WaitForm is shown, so there is nothing to close and no
            // report is built.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            // The region code here, and the address title used further down, come from the
            // report's own Parameters and not from the dialog.
            var Okato = Parameters["Okato"].ToString();
            var RegistrationType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var InFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            // The text form of the registration type is used only in the header title.
            var registrationType = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;

            List<Data> items = new List<Data>();
            var zeroTime = new DateTime(1, 1, 1);
            // Only All takes the second branch; Permanent and every other value fall into the
            // first one through default.
            switch (RegistrationType)
            {
                case PersonRegistrationType.Permanent:
                default:
                    // The Include calls preload privileges and farm history, because these are
                    // read after ToList, outside the query.
                    var PersonList = _personsRepository
                    .GetPersonsWithDetails(Okato, date, RegistrationType, InFarm, isOnlyDead: false, includeFarmHistory: false)
                    .Include(x => x.Person.PERSON_PRIVILEGE)
                    .Include(x => x.Person.PERSON_PRIVILEGE.Select(n => n.PrivilegeType.TITLE))
                    .Include(x => x.Person.FarmHistory)
                    .Where(IXDARIA.SysaVio.Domain.Persons.Specifications.PersonSpecifications
                    .PersonDetailsHaveAnyPrivileges(date: date));

                    // Everything up to ToList runs as one query, then rows are grouped by person
                    // id and the first row of each group is kept. Date, address and town come from
                    // the permanent registration when its DATE_FROM has a value, and from the
                    // temporary one otherwise. When the address item is flagged as a street, the
                    // town is its parent's name; otherwise it is the item's own name. FarmHistory
                    // keeps only entries whose fall date is after the report date.
                    foreach (var i in PersonList.Select(x => new
                    {
                        Id = x.Person.ID,
                        Fullname = x.Person.FULLNAME,
                        Birthdate = x.Person.BIRTHDATE,
                        Priveleges = x.Person.PERSON_PRIVILEGE,
                        Account = x.Farm.ACCOUNT_NUMBER,
                        FarmHistory = x.Person.FarmHistory.Where(y => y.FARM_FALL_DATE.HasValue && y.FARM_FALL_DATE > date),
                        RegDate = x.Reg.DATE_FROM.HasValue ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                        RegAddress = x.Reg.DATE_FROM.HasValue ? x.Reg.ADDRESS.AddressTextView.Text : x.TempReg.ADDRESS.AddressTextView.Text,
                        RegTown = x.Reg.DATE_FROM.HasValue
                            ? (x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                            : (x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                    }).ToList().GroupBy(x => x.Id).Select(g => new
                    {
                        Id = g.Key,
                        Birthdate = g.FirstOrDefault()?.Birthdate,
                        Account = g.FirstOrDefault()?.Account,
                        RegDate = g.FirstOrDefault()?.RegDate,
                        RegAddress = g.FirstOrDefault()?.RegAddress,
                        RegTown = g.FirstOrDefault()?.RegTown,
                        Priveleges = g.FirstOrDefault()?.Priveleges,
                        FarmHistory = g.FirstOrDefault()?.FarmHistory
                    }))
                    {
                        // Privileges are filtered again in memory, so there is one row per
                        // privilege with no END_DATE or an END_DATE on or after the date. For
                        // example, three privileges with one ended the day before the date give
                        // two rows. FarmTown uses the last history entry as enumerated, with the
                        // same street/parent rule, and is null when no entry is left.
                        items.AddRange(i.Priveleges.Where(x => x.END_DATE == null || x.END_DATE >= date).Select(n => new Data()
                        {
                            PersonAccount = i.Account,
                            RegDate = i.RegDate,
                            RegAddress = i.RegAddress,
                            RegTown = i.RegTown,
                            Birthdate = i.Birthdate,
                            PrivilegeText = n.PrivilegeType.TITLE,
                            PrivilegeNumber = n.NUMBER,
                            PrivilegeWriteDate = n.PRIVILEGE_DATE,
                            PrivilegeAddress = i.RegAddress,
                            PrivilegeAddressTown = i.RegTown,   //Город
                            FarmTown = i.FarmHistory.LastOrDefault()?.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG == true ? i.FarmHistory.LastOrDefault()?.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : i.FarmHistory.LastOrDefault()?.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname
                        }));
                    }
                    break;
                // The farm-history query can return several rows per person. Each group takes the
                // row with the smallest FarmHistoryDate, and because null sorts first in LINQ to
                // Objects, a row without a fall date wins over one that has a date. Account
                // prefers that entry's farm whenever the entry exists. Town and address use the
                // history values only when that entry had a fall date, and otherwise fall back to
                // the current farm.
                case PersonRegistrationType.All:
                    var PersonListAndFarmHistory = _personsRepository
                        .GetPersonsWithDetailsAndFarmHistory(Okato, date, RegistrationType, InFarm, isOnlyDead: false, includeFarmHistory: true)
                        .Include(x => x.Person.PERSON_PRIVILEGE)
                        .Include(x => x.Person.PERSON_PRIVILEGE.Select(n => n.PrivilegeType.TITLE))
                        .Include(x => x.Person.FarmHistory)
                        .Where(IXDARIA.SysaVio.Domain.Persons.Specifications.PersonSpecifications
                            .PersonDetailsHaveAnyPrivileges(date: date)) //Хотя бы одна дейстувующая льгота
                        .Select(x => new
                        {
                            Id = x.Person.ID,
                            Fullname = x.Person.FULLNAME,
                            Birthdate = x.Person.BIRTHDATE,
                            Priveleges = x.Person.PERSON_PRIVILEGE,
                            Account = x.Farm.ACCOUNT_NUMBER,
                            FarmAdressText = x.Farm.ADDRESS.AddressTextView.Text,
                            FarmTown = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                            ? x.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                            : x.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
                            FarmHistory = x.FarmHistory,
                            FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                            FarmHistoryAddress = x.FarmHistory.FARM_FALL_DATE.HasValue
                            ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text
                            : null,
                            FarmHistoryTown = x.FarmHistory.FARM_FALL_DATE.HasValue
                            ? (x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
                                ? x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
                                : x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                            : null
                        }).ToList()
                        .GroupBy(x => x.Id)
                        .Select(g => new
                        {
                            Id = g.Key,
                            Fullname = g.FirstOrDefault()?.Fullname,
                            Birthdate = g.FirstOrDefault()?.Birthdate,
                            FarmHistory = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistory,
                            Account = g.FirstOrDefault()?.Account,
                            Priveleges = g.FirstOrDefault()?.Priveleges,
                            FarmAdressText = g.FirstOrDefault()?.FarmAdressText,
                            FarmTown = g.FirstOrDefault()?.FarmTown,
                            FarmHistoryAddress = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryAddress,
                            FarmHistoryTown = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryTown,
                        })
                        .Select(x => new
                        {
                            x.Id,
                            x.Fullname,
                            x.Birthdate,
                            Account = x.FarmHistory != null ? x.FarmHistory.Farm.ACCOUNT_NUMBER : x.Account,
                            x.Priveleges,
                            Town = x.FarmHistoryTown != null ? x.FarmHistoryTown : x.FarmTown,
                            Address = x.FarmHistoryAddress != null ? x.FarmHistoryAddress : x.FarmAdressText
                        });
                    // The two Select steps after ToList are lazy, so they run during this loop,
                    // and each group is sorted three times.
                    foreach (var i in PersonListAndFarmHistory)
                    {
                        // The same END_DATE filter applies here. Address and town fill both the
                        // privilege and the person columns, while RegDate, RegAddress and FarmTown
                        // stay unset, unlike in the other branch.
                        items.AddRange(i.Priveleges.Where(x => x.END_DATE == null || x.END_DATE >= date).Select(n => new Data()
                        {
                            PersonAccount = i.Account,
                            Birthdate = i.Birthdate,
                            PrivilegeText = n.PrivilegeType.TITLE,
                            PrivilegeNumber = n.NUMBER,
                            PrivilegeWriteDate = n.PRIVILEGE_DATE,
                            PrivilegeAddress = i.Address,
                            PrivilegeAddressTown = i.Town,   //Город
                            PersonAddress = i.Address,
                            PersonTown = i.Town,
                        }));
                    }
                    break;
            }

            // The title puts the registration type text on a second line under the report title.
            var header = _reportRepository.CreateHeader($"{ReportTitle}\r\n{registrationType}");
            header.Date = date;
            // The property names of this anonymous object define the shape of the data handed to
            // RegisterData: header, region title, rows and footer. The footer is built from the
            // officers chosen in the dialog.
            RegisterData(new
            {
                Header = header,
                Region = new { Region = Parameters["AddressTitle"].ToString() },
                Data = items,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
            });
            // An exception thrown anywhere earlier in Run skips this line and leaves the wait form
            // open.
            WaitForm.Close();
            ShowReport(ReportExportFormat.xlsx, true);

        }
    }
}
