/*
 * Builds an Excel report of people over 16 who arrived during a chosen period, with one row per
 * person giving living place, origin and one identity document. Run reads the period, registration
 * type and officers from the parameter form and queries arrivals through the persons repository.
 * The arrivals are then loaded into memory and grouped per person to pick an origin, a living
 * place and a document. People with documents are listed first and people without follow. The
 * rows, a header and a footer are registered as report data and shown as Excel 2007.
 */
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
	[Report("ПВС.Отчеты.Сведения о прибывших избирателях", "Сведения о прибывших избирателях")]
	public class Сведения_о_прибывших_избирателях : Report
	{
        private readonly IDbContext _context;
		private readonly ReportParametersForm _reportParameters;

	    private readonly IAddressItemsRepository _addressItemsRepository;
	    private readonly IPersonsRepository _personsRepository;
	    private readonly IFarmsRepository _farmsRepository;
	    private readonly IReportRepository _reportRepository;

        public Сведения_о_прибывших_избирателях(IDbContext context, ReportParametersForm reportParameters)
		{
            _context = context;
			_reportParameters = reportParameters;
			// These parameters are registered once per instance, so the form already holds them
			// when Run reads them back with GetParameter.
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
			// Configures the registration-type parameter before the dialog opens; cancelling the
			// dialog leaves Run without any output.
			_reportParameters.GetParameter<RegistrationNoFactParameter>().InFarmEnable(true, false, true);
			if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

			WaitForm.Show("Вычисление статистики. Это займет некорое время...");

			var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
			var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
			// Okato and, later, AddressTitle come from the report's own Parameters rather than
			// from the form.
			var okato = Parameters["Okato"].ToString();
			var type = _reportParameters.GetParameter<RegistrationNoFactParameter>().Type;
			var inFarm = _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarm;
			var typeInString = _reportParameters.GetParameter<RegistrationNoFactParameter>().TypeInString;
			
			var datas = new List<Data>();
		    // A row is kept when at least one of its two registrations, Reg or TempReg, has a
		    // newcomer reason other than 4 and 5, so it is dropped only when both are 4 or 5. Age
		    // is measured at dateTo. Documents are included so the in-memory steps below can read
		    // them.
		    var arrivedQuery = _personsRepository
		        .GetPersonsWithDetailsArrivedInPeriod(okato, dateFrom, dateTo, type, forPerson: false, forTempReg: false)
                .Where(PersonAgeSpecifications.PersonWithDetailsAgeGreaterThan(16, dateTo))
                .Where(x => x.Reg.NEWCOMER_REASON_ID != 4 && x.Reg.NEWCOMER_REASON_ID != 5 || 
                    x.TempReg.NEWCOMER_REASON_ID != 4 && x.TempReg.NEWCOMER_REASON_ID != 5)
                .Include(x => x.Person.PERSON_DOCUMENTS);

            // Reg supplies the date and origin only when it has a date, an address and a reason
            // other than 4 and 5; otherwise TempReg's values are used. ToList runs the query here,
            // so every later step works on objects in memory.
            var cameQuery = arrivedQuery
                .Select(x => new
                {
                    x.Person,
                    RegDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue &&
                        x.Reg.NEWCOMER_REASON_ID != 4 && x.Reg.NEWCOMER_REASON_ID != 5
                        ? x.Reg.DATE_FROM : x.TempReg.DATE_FROM,
			        CameFrom = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue &&
                        x.Reg.NEWCOMER_REASON_ID != 4 && x.Reg.NEWCOMER_REASON_ID != 5
                        ? x.Reg.NEWCOMER_FROM : x.TempReg.NEWCOMER_FROM,
			        FarmId = x.Person.FARM_ID,
                    FarmHistoryDate = x.FarmHistory.FARM_FALL_DATE,
                    FarmHistoryLiving = x.FarmHistory.FARM_FALL_DATE != null ? x.FarmHistory.Farm.ADDRESS.AddressTextView.Text : null,
                    Docs = x.Person.PERSON_DOCUMENTS

                })
                .ToList();

            // result1 is deferred, so both the loop below and result3 run it again. For each
            // person, origin comes from the row with the latest RegDate, and descending order puts
            // null dates last. Living place is the earliest farm-history address whose fall date
            // is after dateFrom, then the current farm's address, then null. The second grouping
            // merges rows that share person, living place and origin.
            var result1 = cameQuery
                .GroupBy(x => x.Person)
                .Select(g => new
                {
                    Person = g.Key,
                    CameFrom = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.CameFrom,
                    HistLiving = g.Where(y => y.FarmHistoryDate != null && y.FarmHistoryDate > dateFrom).OrderBy(x => x.FarmHistoryDate).FirstOrDefault()?.FarmHistoryLiving,
                    Docs = g.FirstOrDefault()?.Docs
                })
                .Select(x => new
                {
                    Person = x.Person,
                    LivingPlace = x.HistLiving != null ? x.HistLiving : (x.Person.FARM_ID != null ? x.Person.Farm.ADDRESS.AddressTextView.Text : null),
                    Docs = x.Docs,
                    CameFrom = x.CameFrom
                })
                .GroupBy(x => new { x.Person, x.LivingPlace, x.CameFrom })
                .Select(x => new
                {
                    Person = x.Key.Person,
                    LivingPlace = x.Key.LivingPlace,
                    Docs = x.FirstOrDefault()?.Docs,
                    CameFrom = x.Key.CameFrom
                });

            // Each document becomes its own shell so that one can be chosen per group; a person
            // with three documents gives three shells.
            var dataShells = new List<DataShell>();
            foreach (var i in result1.Where(x => x.Docs.Count > 0))
            {
                dataShells.AddRange(i.Docs.Select(x => new DataShell { Person = i.Person, LivingPlace = i.LivingPlace, Doc = x, DocDate = x.DISTRIB_DATE, CameFrom = i.CameFrom }));
            }
            // Each group keeps documents that are undated or issued before dateTo and takes the
            // latest issue date. Undated ones sort last, so any dated candidate wins. If no
            // document passes, Doc is null and every document column stays empty.
            var result2 = dataShells
                .GroupBy(x => new { x.Person, x.LivingPlace, x.CameFrom })
                .Select(x => new DataShell
                {
                    Person = x.Key.Person,
                    LivingPlace = x.Key.LivingPlace,
                    Doc = x.Where(x1 => x1.DocDate == null || x1.DocDate < dateTo).OrderByDescending(x2 => x2.DocDate).FirstOrDefault()?.Doc,
                    CameFrom = x.Key.CameFrom
                })
                .Select(i => new Data
                {
                    Fio = i.Person.FULLNAME,
                    BirthDate = i.Person.BIRTHDATE?.ToShortDateString(),
                    BirthPlace = i.Person.BIRTHPLACE_ID,
                    Sex = i.Person.SEX == 0 ? "ж." : "м.",
                    Citizenship = i.Person.CITEZENSHIP_ID == 1 ? "РФ" : null,
                    LivingPlace = i.LivingPlace,
                    DocType = i.Doc?.DOC_TYPE == null ? null : i.Doc.BOOK_DOCUMENT.TITLE,
                    DocNum = i.Doc != null ? i.Doc.SERIA + " " + i.Doc.NUMBER : null,
                    DocDistr = i.Doc?.DISTRIB_WHO,
                    DocDate = i.Doc?.DISTRIB_DATE?.ToShortDateString(),
                    CameFrom = i.CameFrom
                });
		    // AddRange enumerates result2 here, and it must run before Clear: result2 reads the
		    // dataShells list lazily and would yield nothing after clearing.
		    datas.AddRange(result2);
            dataShells.Clear();

		    // People without documents get one row each with empty document columns, appended
		    // after the rows of people with documents.
		    var result3 = result1.Where(x => x.Docs.Count == 0).Select(i => new Data
		    {
                Fio = i.Person.FULLNAME,
                BirthDate = i.Person.BIRTHDATE?.ToShortDateString(),
                BirthPlace = i.Person.BIRTHPLACE_ID,
                Sex = i.Person.SEX == 0 ? "ж." : "м.",
                Citizenship = i.Person.CITEZENSHIP_ID == 1 ? "РФ" : null,
                LivingPlace = i.LivingPlace,
		        DocType = null,
                DocNum = null,
                DocDistr = null,
                DocDate = null,
                CameFrom = i.CameFrom
            });
            datas.AddRange(result3);
		    
            
            // The report title and the registration-type text are placed on separate lines of the
            // header.
            var header = _reportRepository.CreateHeader(ReportTitle + "\r\n" + typeInString);
		    header.DateFrom = dateFrom;
		    header.DateTo = dateTo;
            
			// The footer is built from the officers selected in the form.
			RegisterData(new 
			{
				Header = header,
				AddressTitle = new { Title = Parameters["AddressTitle"].ToString() },
				Data = datas,
				Footer = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
			});

			// The wait form is closed only on this path; an early return after the dialog happens
			// before it was shown.
			WaitForm.Close();
			ShowReport(ReportExportFormat.Excel2007, true);
		}

	    /// <summary>
	    /// A flat output row of display strings. Dates use the current culture's short date
	    /// pattern. Sex 0 becomes "ж." and any other value "м.", and citizenship 1 becomes "РФ"
	    /// while any other value leaves it empty.
	    /// </summary>
	    public class Data
	    {
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string BirthPlace { get; set; }
            public string Sex { get; set; }
            public string Citizenship { get; set; }
            public string LivingPlace { get; set; }
            public string DocType { get; set; }
            public string DocNum { get; set; }
            public string DocDistr { get; set; }
            public string DocDate { get; set; }
            public string CameFrom { get; set; }
	    }

	    /// <summary>
	    /// An intermediate pairing of a person with one document, holding the document's issue date
	    /// separately so that selection can sort on it.
	    /// </summary>
	    public class DataShell
	    {
            public PERSON Person { get; set; }
            public string LivingPlace { get; set; }
            public PERSON_DOCUMENTS Doc { get; set; }
            public DateTime? DocDate { get; set; }
            public string CameFrom { get; set; }

        }
	}
}
