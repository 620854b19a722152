/*
 * Builds a report on changes in the registration data of people in the reserve over a chosen
 * period, and shows it. Run opens the parameter dialog and reads the period, the OKATO code and
 * the registration settings. It then loads joined person rows from the repository, keeps only
 * those whose MILITARY_ID starts with "2", and reduces them to one Data row per group. For
 * permanent registration the address comes from farm records; for any other type it comes from the
 * registration or temporary registration records. The header, the rows and the footer are then
 * registered as one object, and the report is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    public partial class СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе : Core.Reports.Report
    {
        /// <summary>
        /// Runs the whole report in one pass: dialog, query, in-memory aggregation, data
        /// registration and display. Everything is computed before ShowReport, so the report only
        /// sees the finished data list.
        /// </summary>
        public override void Run()
        {
            // Sets up the registration parameter before the dialog opens, so the user sees these
            // settings when choosing options.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            // If the dialog is cancelled, the method returns before the wait form is shown, so
            // there is nothing to close.
            if (_reportParameters.ShowDialog() != DialogResult.OK)
                return;

            // The wait form stays open through the queries and is closed just before the report is
            // displayed.
            WaitForm.Show("Вычисление статистики. Это займет некоторое время...");
            var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
            var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
            var okato = Parameters["Okato"].ToString();

            var regType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var regInFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var regTypeString = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            // Exactly one branch below fills this list. Both branches produce the same Data shape,
            // so the report layout does not depend on the registration type.
            var data = new List<Data>();
            ReportHeader header;

            // Non-permanent types take the address from registration or temporary registration
            // rows. Permanent registration takes it from farm and farm history rows.
            if (regType != PersonRegistrationType.Permanent)
            {
                // Passes dateFrom as the only date. dateTo is applied afterwards, in memory, by
                // the filters below.
                var mp = _personsRepository.GetPersonsWithWarRegFarmEduWorkInfo(okato, dateFrom, regType, regInFarm, false)
                    .Where(x => x.Person.MILITARY_ID != null && x.Person.MILITARY_ID.ToString().StartsWith("2"));
                // Flattens each joined row. The main registration is used only when it has both
                // DATE_FROM and ADDRESS_ID, otherwise the temporary one is used. The change dates
                // also need FALL_DATE on the main record. ToList materialises the rows, so GroupBy
                // and the Convert calls run in memory, one group per Person. Education takes the
                // highest GRADUATE_YEAR not after dateTo.Year. For years "2015", "2021" and ""
                // with dateTo in 2020 it picks 2015. Work takes the latest TAKING_DATE strictly
                // before dateTo.
                var v = mp
                    .Select(x => new
                    {
                        x.Person,
                        EducationDate = x.Education.GRADUATE_YEAR,
                        x.Education,
                        WorkDate = x.Work.TAKING_DATE,
                        FireDate = x.Work.FIRED_DATE,
                        x.Work,
                        RegDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID != null
                            ? x.Reg.DATE_FROM
                            : x.TempReg.DATE_FROM,
                        ChangeRegDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID != null && x.Reg.FALL_DATE.HasValue
                            ? x.Reg.DATE_FROM
                            : x.TempReg.DATE_FROM,
                        ChangeFallDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID != null && x.Reg.FALL_DATE.HasValue
                            ? x.Reg.FALL_DATE
                            : x.TempReg.FACT_DEPT_DATE,
                        RegAddress = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID != null
                            ? x.Reg.ADDRESS.AddressTextView.Text
                            : x.TempReg.ADDRESS.AddressTextView.Text,
                        x.WarCard,
                        WarRegDate = x.WarReg.REG_DATE,
                        WarFallDate = x.WarReg.FALL_DATE,
                        x.WarFamilyMember
                    })
                    .ToList()
                    .GroupBy(x => x.Person)
                    .Select(g => new
                    {
                        Person = g.Key,
                        RegAddress = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegAddress,
                        Education = g.Where(x => !String.IsNullOrEmpty(x.EducationDate) && !(Convert.ToInt32(x.EducationDate) > dateTo.Year)).OrderByDescending(x => Convert.ToInt32(x.EducationDate)).FirstOrDefault()?.Education,
                        Work = g.Where(x => x.WorkDate < dateTo).OrderByDescending(x => x.WorkDate).FirstOrDefault()?.Work,
                        RegFrom = g.Where(x => x.WarRegDate >= dateFrom && x.WarRegDate <= dateTo).FirstOrDefault()?.WarRegDate,
                        RegTo = g.Where(x => x.WarFallDate >= dateFrom && x.WarFallDate <= dateTo).FirstOrDefault()?.WarFallDate,
                        Kids = g.Any(x => x.WarFamilyMember != null && (x.WarFamilyMember.RELATION_ID == 5 || x.WarFamilyMember.RELATION_ID == 6) &&
                                          x.WarFamilyMember.KIN_BIRTHDATE >= dateFrom && x.WarFamilyMember.KIN_BIRTHDATE <= dateTo),
                        WorkChanged = g.Any(x => x.WorkDate <= dateTo && x.FireDate <= dateTo && x.WorkDate >= dateFrom && x.FireDate >= dateFrom),
                        RegChanged = g.Any(x => x.ChangeRegDate <= dateTo && x.ChangeFallDate <= dateTo && x.ChangeRegDate >= dateFrom && x.ChangeFallDate >= dateFrom),
                        WarCard = g.FirstOrDefault()?.WarCard
                    })
                    .Select(x => new
                    {
                        x.Person,
                        x.WarCard,
                        Stuff = x.WarCard != null ? x.WarCard.BOOK_WAR_STAFF != null ? x.WarCard.BOOK_WAR_STAFF.TITLE : "" : "",
                        Group = x.WarCard != null ? x.WarCard.BOOK_WAR_GROUPS != null ? x.WarCard.BOOK_WAR_GROUPS.TITLE : "" : "",
                        Addr = x.RegAddress,
                        WorkPlaceName = x.Work != null ? x.Work.ORGS_LIST != null ? x.Work.ORGS_LIST.ORG_NAME : "" : "",
                        WorkPlacePost = x.Work != null ? x.Work.POST : "",
                        Kids = x.Kids ? ", дети" : "",
                        WorkChanged = x.WorkChanged ? ", работа" : "",
                        RegChanged = x.RegChanged ? ", регистрация" : "",
                        RegPart = x.RegFrom.HasValue ? 100 : 0,
                        FallPart = x.RegTo.HasValue ? 20 : 0,
                        ChangesPart = x.Kids || x.WorkChanged || x.RegChanged ? 3 : 0,
                        RegFrom = x.RegFrom?.ToShortDateString(),
                        RegTo = x.RegTo?.ToShortDateString(),
                        EducationType = x.Education != null ? x.Education.BOOK_EDUCATION != null ? x.Education.BOOK_EDUCATION.TITLE : "" : "",
                        EducationSpec = x.Education != null ? x.Education.BOOK_SPECIALITY != null ? x.Education.BOOK_SPECIALITY.TITLE : "" : ""
                    })
                    .Select(x => new Data
                    {
                        Fio = x.Person.FULLNAME,
                        BirthDate = x.Person.BIRTHDATE?.ToShortDateString(),
                        Wcs = x.WarCard != null ? x.WarCard.WCS_NUMBER : null,
                        Stuff = x.Stuff + (x.Stuff != "" && x.Group != "" ? ", " : "") + x.Group,
                        Validity = x.WarCard != null ? x.WarCard.BOOK_WAR_VALIDITY != null ? x.WarCard.BOOK_WAR_VALIDITY.TITLE.Substring(0, 1) : "" : "",
                        Addr = x.Addr,
                        WorkPlace = x.WorkPlaceName + (x.WorkPlaceName != "" && x.WorkPlacePost != "" ? ", " : "") + x.WorkPlacePost,
                        Changes = x.Kids != "" || x.WorkChanged != "" || x.RegChanged != "" ? (x.Kids + x.WorkChanged + x.RegChanged).Substring(2, (x.Kids + x.WorkChanged + x.RegChanged).Length-2) : "",
                        RepPart = x.RegPart + x.FallPart + x.ChangesPart,
                        RegFrom = x.RegFrom,
                        RegTo = x.RegTo,
                        FamilyStatus = x.Person.BOOK_FAMILY_STATUS != null ? x.Person.BOOK_FAMILY_STATUS.TITLE : null,
                        Education = x.EducationType != "" && x.EducationSpec != "" ? x.EducationType + ", " +x.EducationSpec : x.EducationType + x.EducationSpec,
                        Rank = x.WarCard != null ? x.WarCard.BOOK_WAR_RANK != null ? x.WarCard.BOOK_WAR_RANK.TITLE : null : null
                    });
                // Adds the non-permanent rows. Each row stands for one person, because grouping
                // used Person alone.
                data.AddRange(v);
                
            }
            else
            {
                // Uses the same repository call and the same MILITARY_ID filter as the other
                // branch. Only the address and registration-change logic differs.
                var mp = _personsRepository.GetPersonsWithWarRegFarmEduWorkInfo(okato, dateFrom, regType, regInFarm, false)
                    .Where(x => x.Person.MILITARY_ID != null && x.Person.MILITARY_ID.ToString().StartsWith("2"));
                // FarmHistoryAddress is filled only when the history row has FARM_FALL_DATE, so
                // later history rows carry null addresses. Grouping on the anonymous key { Person,
                // FarmAddress } compares property values. A person linked to two current farm
                // addresses therefore gets two report rows. Within a group, history rows are
                // sorted by FARM_FALL_DATE ascending. The default comparer puts null dates first,
                // so if any row has no fall date, the chosen history address is null. RegChanged
                // here is true when any farm fall date lies within the period.
                var v = mp
                    .Select(x => new
                    {
                        x.Person,
                        EducationDate = x.Education.GRADUATE_YEAR,
                        x.Education,
                        WorkDate = x.Work.TAKING_DATE,
                        FireDate = x.Work.FIRED_DATE,
                        x.Work,
                        FarmAddress = x.Farm.ADDRESS.AddressTextView.Text,
                        FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                        FarmHistoryAddress = x.FarmHistory.FARM_FALL_DATE.HasValue ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null,
                        x.WarCard,
                        WarRegDate = x.WarReg.REG_DATE,
                        WarFallDate = x.WarReg.FALL_DATE,
                        x.WarFamilyMember
                    })
                    .ToList()
                    .GroupBy(x => new { x.Person, x.FarmAddress })
                    .Select(g => new
                    {
                        g.Key.Person,
                        g.Key.FarmAddress,
                        FarmHistoryAddress = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryAddress,
                        Education = g.Where(x => !String.IsNullOrEmpty(x.EducationDate) && !(Convert.ToInt32(x.EducationDate) > dateTo.Year)).OrderByDescending(x => Convert.ToInt32(x.EducationDate)).FirstOrDefault()?.Education,
                        Work = g.Where(x => x.WorkDate < dateTo).OrderByDescending(x => x.WorkDate).FirstOrDefault()?.Work,
                        RegFrom = g.Where(x => x.WarRegDate >= dateFrom && x.WarRegDate <= dateTo).FirstOrDefault()?.WarRegDate,
                        RegTo = g.Where(x => x.WarFallDate >= dateFrom && x.WarFallDate <= dateTo).FirstOrDefault()?.WarFallDate,
                        Kids = g.Any(x => x.WarFamilyMember != null && (x.WarFamilyMember.RELATION_ID == 5 || x.WarFamilyMember.RELATION_ID == 6) &&
                                          x.WarFamilyMember.KIN_BIRTHDATE >= dateFrom && x.WarFamilyMember.KIN_BIRTHDATE <= dateTo),
                        WorkChanged = g.Any(x => x.WorkDate <= dateTo && x.FireDate <= dateTo && x.WorkDate >= dateFrom && x.FireDate >= dateFrom),
                        RegChanged = g.Any(x => x.FarmHistoryDate <= dateTo && x.FarmHistoryDate >= dateFrom),
                        WarCard = g.FirstOrDefault()?.WarCard
                    })
                    .Select(x => new
                    {
                        x.Person,
                        x.WarCard,
                        Stuff = x.WarCard != null ? x.WarCard.BOOK_WAR_STAFF != null ? x.WarCard.BOOK_WAR_STAFF.TITLE : "" : "",
                        Group = x.WarCard != null ? x.WarCard.BOOK_WAR_GROUPS != null ? x.WarCard.BOOK_WAR_GROUPS.TITLE : "" : "",
                        Addr = x.FarmHistoryAddress != null ? x.FarmHistoryAddress : x.FarmAddress,
                        WorkPlaceName = x.Work != null ? x.Work.ORGS_LIST != null ? x.Work.ORGS_LIST.ORG_NAME : "" : "",
                        WorkPlacePost = x.Work != null ? x.Work.POST : "",
                        Kids = x.Kids ? ", дети" : "",
                        WorkChanged = x.WorkChanged ? ", работа" : "",
                        RegChanged = x.RegChanged ? ", регистрация" : "",
                        RegPart = x.RegFrom.HasValue ? 100 : 0,
                        FallPart = x.RegTo.HasValue ? 20 : 0,
                        ChangesPart = x.Kids || x.WorkChanged || x.RegChanged ? 3 : 0,
                        RegFrom = x.RegFrom?.ToShortDateString(),
                        RegTo = x.RegTo?.ToShortDateString(),
                        EducationType = x.Education != null ? x.Education.BOOK_EDUCATION != null ? x.Education.BOOK_EDUCATION.TITLE : "" : "",
                        EducationSpec = x.Education != null ? x.Education.BOOK_SPECIALITY != null ? x.Education.BOOK_SPECIALITY.TITLE : "" : ""
                    })
                    .Select(x => new Data
                    {
                        Fio = x.Person.FULLNAME,
                        BirthDate = x.Person.BIRTHDATE?.ToShortDateString(),
                        Wcs = x.WarCard != null ? x.WarCard.WCS_NUMBER : null,
                        Stuff = x.Stuff + (x.Stuff != "" && x.Group != "" ? ", " : "") + x.Group,
                        Validity = x.WarCard != null ? x.WarCard.BOOK_WAR_VALIDITY != null ? x.WarCard.BOOK_WAR_VALIDITY.TITLE.Substring(0, 1) : "" : "",
                        Addr = x.Addr,
                        WorkPlace = x.WorkPlaceName + (x.WorkPlaceName != "" && x.WorkPlacePost != "" ? ", " : "") + x.WorkPlacePost,
                        Changes = x.Kids != "" || x.WorkChanged != "" || x.RegChanged != "" ? (x.Kids + x.WorkChanged + x.RegChanged).Substring(2, (x.Kids + x.WorkChanged + x.RegChanged).Length - 2) : "",
                        RepPart = x.RegPart + x.FallPart + x.ChangesPart,
                        RegFrom = x.RegFrom,
                        RegTo = x.RegTo,
                        FamilyStatus = x.Person.BOOK_FAMILY_STATUS != null ? x.Person.BOOK_FAMILY_STATUS.TITLE : null,
                        Education = x.EducationType != "" && x.EducationSpec != "" ? x.EducationType + ", " + x.EducationSpec : x.EducationType + x.EducationSpec,
                        Rank = x.WarCard != null ? x.WarCard.BOOK_WAR_RANK != null ? x.WarCard.BOOK_WAR_RANK.TITLE : null : null
                    });
                // Adds the permanent-registration rows. There can be more than one per person, one
                // for each distinct farm address.
                data.AddRange(v);
            }

            // The header title is the report title with the registration type text on a second
            // line. The period is stored on the header afterwards.
            header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + regTypeString);
            header.DateFrom = dateFrom;
            header.DateTo = dateTo;

            // Registers header, data and footer together. AddressTitle and RepPartTitle wrap
            // single strings in objects. RepPartTitle uses the same Permanent test as the branch
            // above, so the column caption always matches the address source used.
            RegisterData(
                new
                {
                    header,
                    AddressTitle = new
                    {
                        AddressTitle = Parameters["AddressTitle"].ToString()
                    },
                    RepPartTitle = new
                    {
                        RepPartTitle = regType == PersonRegistrationType.Permanent ? "проживания" : "регистрации"
                    },
                    data,
                    footer =
                    _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
                });
            // The wait form is closed before ShowReport, so it is gone by the time the report is
            // displayed.
            WaitForm.Close();
            ShowReport();
        }
    }
}
