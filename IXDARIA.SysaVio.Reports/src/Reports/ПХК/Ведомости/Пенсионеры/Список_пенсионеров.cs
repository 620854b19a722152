/*
 * Builds a list of people with a pension in force on a chosen date, with one row per such pension,
 * and opens it as an OpenDocument spreadsheet. The constructor adds date, registration and officer
 * parameters to the shared form and creates repositories from the context. Run shows that form and
 * queries persons for the chosen registration type. For each person it picks one town and address,
 * then expands the person's active pensions into Data rows. Farm registration takes addresses from
 * the farm and its history; every other type takes them from the permanent or temporary
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using System.Data.Entity;
using IXDARIA.SysaVio.Reports.Forms;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Пенсионеры
{
    [Report("ПХК.Ведомости.Пенсионеры.Список пенсионеров", "Список пенсионеров")]
    public class Список_пенсионеров : Report
    {
        /// <summary>
        /// One output row, with every value already formatted as text; empty strings or nulls stand
        /// for missing dates.
        /// </summary>
        public class Data
        {
            public string Town { get; set; }
            public string Fio { get; set; }
            public string Addr { get; set; }
            public string PensType { get; set; }
            public string DocNum { get; set; }
            public string OutDate { get; set; }
            public string Age { get; set; }
            public string BirthDate { get; set; }
        }

        readonly IDbContext _context;
        readonly ReportParametersForm _reportParameters;
        readonly IAddressItemsRepository _addressItemsRepository;
        readonly IPersonsRepository _personsRepository;
        readonly IFarmsRepository _farmsRepository;
        readonly IReportRepository _reportRepository;

        /// <summary>
        /// Run reads the parameters added here with GetParameter, so they must exist before the
        /// report runs.
        /// </summary>
        public Список_пенсионеров(IDbContext context, ReportParametersForm reportParameters)
        {
            _context = context;
            _reportParameters = reportParameters;
            _reportParameters.AddParameter<DateParameter>();
            _reportParameters.AddParameter<RegistrationParameter>();
            _reportParameters.AddParameter<OfficiersParameter>();
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
            _addressItemsRepository = _context.CreateRepository<IAddressItemsRepository>();
        }

        public override void Run()
        {
            // Sets the registration parameter's in-farm options before the dialog opens, so the
            // user sees them already set.
            _reportParameters.GetParameter<RegistrationParameter>().InFarmEnable(true, false, true);
            // On cancel it returns before the wait form is shown, so there is nothing to close.
            if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            IXDARIA.Core.Forms.WaitForm.Show("Вычисление статистики. Это займет некорое время...");

            var date = _reportParameters.GetParameter<DateParameter>().Date;
            var om = base.Parameters["Okato"].ToString();
            var registrationType = _reportParameters.GetParameter<RegistrationParameter>().Type;
            var inFarm = _reportParameters.GetParameter<RegistrationParameter>().InFarm;
            var tempRegInfo = _reportParameters.GetParameter<RegistrationParameter>().TypeInString;
            var data = new List<Data>();
            // Year 1 is the base for the age calculation below.
            var zeroTime = new DateTime(1, 1, 1);
            // Farm registration needs farm and farm-history addresses, so it uses its own query
            // and grouping.
            if (registrationType != PersonRegistrationType.Farm)
            {
                // The Includes load pensions, their book titles and farm history with the query,
                // so the in-memory filtering below works on the loaded data. The Where keeps only
                // persons with some pension at the date.
                var q =
                        from x in _personsRepository.GetPersonsWithDetails(om, date, registrationType, inFarm, false, false)
                        .Include(x => x.Person.PERSON_PENSION)
                        .Include(x => x.Person.PERSON_PENSION.Select(n => n.BOOK_PENSIONS.TITLE))
                        .Include(x => x.Person.FarmHistory)
                        .Where((Expression<Func<PersonWithDetails, bool>>)PersonSpecifications.PersonDetailsHaveAnyPensions(date))
                        select new
                        {
                            // The permanent registration is used when its DATE_FROM has a value,
                            // otherwise the temporary one. If the address item is a street, the
                            // town is its parent's name; otherwise it is the item's own name.
                            Id = x.Person.ID,
                            Fullname = x.Person.FULLNAME,
                            Birthdate = x.Person.BIRTHDATE,
                            Pensions = x.Person.PERSON_PENSION,
                            RegDate = x.Reg.DATE_FROM.HasValue ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
                            RegAddress = x.Reg.DATE_FROM.HasValue ? x.Reg.ADDRESS.AddressTextView.Text :
                            x.TempReg.ADDRESS.AddressTextView.Text,
                            RegTown = x.Reg.DATE_FROM.HasValue ?
                            (x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ?
                            x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname :
                            x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname) :
                            (x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ?
                            x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname :
                            x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname)
                        };

                // One person can come back in several rows, one per registration. Grouping by Id
                // keeps the name, birth date and pensions from the first row and the address with
                // the latest RegDate. For example, rows dated 2010 and 2015 give the 2015 address.
                // Null dates sort last when descending.
                foreach (var i in q.ToList()
                    .GroupBy(x => x.Id).Select(g => new { Id = g.Key, Fullname = g.FirstOrDefault()?.Fullname, Birthdate = g.FirstOrDefault()?.Birthdate,
                        Pensions = g.FirstOrDefault()?.Pensions, Addr = g.OrderByDescending(x => x.RegDate).
                        Select(x => new { Town = x.RegTown, Address = x.RegAddress }).FirstOrDefault() }))
                {
                    // A pension counts when it started on or before the date and has no end, or
                    // ends after the date. The BOOK_PENSIONS check keeps the TITLE access from
                    // failing. A person with two such pensions gets two rows.
                    data.AddRange(i.Pensions.Where(pens => pens.PENSION_DATE != null && pens.PENSION_DATE <= date && (pens.END_DATE == null || pens.END_DATE > date) && pens.BOOK_PENSIONS != null).Select(x =>
                        {
                            var row = new Data { Town = i.Addr.Town, Fio = i.Fullname, Addr = i.Addr.Address, PensType = x.BOOK_PENSIONS.TITLE };
                            // For example, SERIA "AB" and NUMBER "123" give "AB № 123". An empty
                            // NUMBER gives just "AB".
                            row.DocNum = x.SERIA + (!string.IsNullOrEmpty(x.NUMBER) ? " № " + x.NUMBER : "");
                            row.OutDate = x.PENSION_DATE?.ToShortDateString();
                            // Adding the elapsed time to year 1 gives year 1 plus the full years
                            // lived, so one is subtracted. For example, born 2000-06-15 and now
                            // 2024-06-20 gives year 25 and age 24. The age is measured to the
                            // current clock, not to the report date. It is empty when there is no
                            // birth date.
                            row.Age = i.Birthdate != null ? (zeroTime + (DateTime.Now - (DateTime)i.Birthdate)).Year - 1 + "" : "";
                            row.BirthDate = i.Birthdate?.ToShortDateString();
                            return row;
                        }));
                }
            }
            else
            {
                var q = from x in _personsRepository.GetPersonsWithDetailsAndFarmHistory(om, date, registrationType, inFarm, false, true)
               .Include(x => x.Person.PERSON_PENSION)
               .Include(x => x.Person.PERSON_PENSION.Select(n => n.BOOK_PENSIONS.TITLE))
               .Include(x => x.Person.FarmHistory)
               .Where((Expression<Func<PersonWithDetails, bool>>)PersonSpecifications.PersonDetailsHaveAnyPensions(date))
                        select new
                        {
                            // The history fields are null when FARM_FALL_DATE has no value, which
                            // lets the grouping fall back to the current farm.
                            Id = x.Person.ID,
                            Fullname = x.Person.FULLNAME,
                            Birthdate = x.Person.BIRTHDATE,
                            Pensions = x.Person.PERSON_PENSION,
                            Account = x.Farm.ACCOUNT_NUMBER,
                            FarmAdressText = x.Farm.ADDRESS.AddressTextView.Text,
                            FarmTown = x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ?
                            x.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname :
                            x.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
                            FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                            FarmHistoryAddress = x.FarmHistory.FARM_FALL_DATE.HasValue ?
                            x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null,
                            FarmHistoryTown = x.FarmHistory.FARM_FALL_DATE.HasValue ?
                            (x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ?
                            x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname :
                            x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname) : null
                        };

                // The farm address comes from the first row. The history address comes from the
                // row with the earliest FarmHistoryDate. Nulls sort first in ascending order, so
                // any row without a fall date yields null history fields. The final Select then
                // prefers the history town and address and otherwise uses the farm's.
                foreach (var i in q.ToList()
                    .GroupBy(x => x.Id).Select(g => new { Id = g.Key, Fullname = g.FirstOrDefault()?.Fullname, Birthdate = g.FirstOrDefault()?.Birthdate,
                    Pensions = g.FirstOrDefault()?.Pensions, FarmAddressText = 
                    g.FirstOrDefault()?.FarmAdressText, FarmTown = g.FirstOrDefault()?.FarmTown, 
                    FarmHistoryAddress = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryAddress,
                    FarmHistoryTown = g.OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryTown
                }).
                    Select(x => new { x.Id, x.Fullname, x.Birthdate, x.Pensions, Town = x.FarmHistoryTown != null ? x.FarmHistoryTown : x.FarmTown, 
                    Address = x.FarmHistoryAddress != null ? x.FarmHistoryAddress : x.FarmAddressText}))
                {
                    // Same active-pension rule as the registration branch, one row per pension.
                    data.AddRange(i.Pensions.Where(pens => pens.PENSION_DATE != null && pens.PENSION_DATE <= date && (pens.END_DATE == null || pens.END_DATE > date) && pens.BOOK_PENSIONS != null).Select(x =>
                        {
                            var row = new Data { Town = i.Town, Fio = i.Fullname, Addr = i.Address, PensType = x.BOOK_PENSIONS.TITLE };
                            row.DocNum = x.SERIA + (!string.IsNullOrEmpty(x.NUMBER) ? " № " + x.NUMBER : "");
                            row.OutDate = x.PENSION_DATE?.ToShortDateString();
                            row.Age = i.Birthdate != null ? (zeroTime + (DateTime.Now - (DateTime)i.Birthdate)).Year - 1 + "" : "";
                            row.BirthDate = i.Birthdate?.ToShortDateString();
                            return row;
                        }));
                }
            }
            // The title carries the registration type text on a second line.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + tempRegInfo);
            
            header.Date = date;
            // Data is registered under the names Header, AddressTitle.Title, Data and Footer. The
            // footer lists the officers chosen in the dialog.
            RegisterData(new { Header = header, AddressTitle = new { Title = base.Parameters["AddressTitle"].ToString() }, Data = data,
                Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers) }
                );

            // The wait form is closed before the report opens, so it doesn't cover the
            // spreadsheet.
            IXDARIA.Core.Forms.WaitForm.Close();

            ShowReport(ReportExportFormat.OpenDocumentSpreadsheet, true);
            
        }
    }
}
