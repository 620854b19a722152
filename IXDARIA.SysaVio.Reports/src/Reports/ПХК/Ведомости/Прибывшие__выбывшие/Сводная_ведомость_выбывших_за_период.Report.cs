/*
 * Builds a per-town summary of people who departed within a chosen period, with separate counts
 * for permanent and temporary registrations, and shows it as a Word report. The constructor adds
 * period, registration and officer parameters to the parameter form and creates repositories from
 * the context. Run shows that form, loads departed persons, keeps each person's latest
 * registration, counts people per town and kind, and registers header, rows and footer as report
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Прибывшие__выбывшие
{
	[Report("ПХК.Ведомости.Прибывшие, выбывшие.Сводная ведомость выбывших за период", "Сводная ведомость выбывших за период")]
	public class Сводная_ведомость_выбывших_за_период : Report
	{
		private readonly IDbContext _context;
		private readonly ReportParametersForm _reportParameters;
		private readonly IAddressItemsRepository _addressItemsRepository;
		private readonly IPersonsRepository _personsRepository;
		private readonly IFarmsRepository _farmsRepository;
		private readonly IReportRepository _reportRepository;

		public Сводная_ведомость_выбывших_за_период(IDbContext context, ReportParametersForm reportParameters)
		{
			_context = context;
			_reportParameters = reportParameters;

			// Parameters are added here so they exist on the form before Run reads them back
			// through GetParameter.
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
			// The registration parameter is configured and its type box made read-only before the
			// dialog opens; any result other than OK returns before the wait form is shown.
			_reportParameters.GetParameter<RegistrationNoFactParameter>().InFarmEnable(true, false, true);
			_reportParameters.GetParameter<RegistrationNoFactParameter>().cboxRegTypeSetReadonly();
			if (_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			WaitForm.Show("Вычисление статистики. Это займет некорое время...");

			var dateFrom = _reportParameters.GetParameter<PeriodParameter>().DateFrom;
			var dateTo = _reportParameters.GetParameter<PeriodParameter>().DateTo;
			var okato   = Parameters["Okato"].ToString();
			var regType = _reportParameters.GetParameter<RegistrationNoFactParameter>().Type;
			var inFarm  = _reportParameters.GetParameter<RegistrationNoFactParameter>().InFarm;
			var registrationTypeAsString = _reportParameters.GetParameter<RegistrationNoFactParameter>().TypeInString;
			
			var summary = new List<Data>();
			var persons = _personsRepository.GetPersonsWithDetailsDeparturedInPeriod(okato, dateFrom, dateTo, regType, false, false);

			// A record counts as permanent (factor 1) only when its main registration has both a
			// start date and an address; otherwise the temporary registration supplies date and
			// town. A street-flagged address item yields its parent's full name as the town. Each
			// person then keeps only the entry with the latest registration date, and equal
			// Town/Factor pairs are counted together, since anonymous objects compare by value.
			var queryLookup = persons.Select(x => new
								{
									Person = x.Person,
									RegFactor = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
													? 1
													: 2,
									RegDate = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
													? x.Reg.DATE_FROM
													: x.TempReg.DATE_FROM,
									RegTown = x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
														? x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
															? x.Reg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
															: x.Reg.ADDRESS.ADDRESS_ITEM.TextView.Fullname
														: x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG
															? x.TempReg.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname
															: x.TempReg.ADDRESS.ADDRESS_ITEM.TextView.Fullname
								})
								.ToList() //для ускорения
								.GroupBy(g => g.Person)
								.Select(g => new
								{
									Town = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegTown,
									Factor = g.OrderByDescending(x => x.RegDate).FirstOrDefault()?.RegFactor
								})
								.Select(g => new
								{
									Town = g.Town,
									Factor = g.Factor
								})
								.GroupBy(g => g)
								.Select(g => new 
								{
									Town = g.Key.Town,
									Type = g.Key.Factor,
									Amount = g.Count(),
								});

			// Pivots the counts into one row per town, sorted by name: Primary takes the factor-1
			// count and Temporary the factor-2 count, staying null when a town has none of that
			// kind. For example, 3 permanent and 1 temporary departure give Primary 3, Temporary
			// 1.
			var query = from g in queryLookup
						group g by g.Town into town
						select new Data
						{
							Town = town.Key,
							Primary = town.Where(y => y.Type == 1).FirstOrDefault()?.Amount,
							Temporary = town.Where(y => y.Type == 2).FirstOrDefault()?.Amount
						} into x
						orderby x.Town
						select x;

			summary.AddRange(query);

			// The title carries the selected registration type on a second line, and the header
			// records the chosen period.
			var reportHeader = _reportRepository.CreateHeader(ReportTitle + "\r\n" + registrationTypeAsString);
			reportHeader.DateFrom = dateFrom;
			reportHeader.DateTo = dateTo;

			RegisterData(new
			{
				ReportHeader = reportHeader,
				Address = new
				{
					Title = Parameters["AddressTitle"].ToString()
				},
				Summary = summary,
				ReportFooter = _reportRepository.CreateFooter(_reportParameters.GetParameter<OfficiersParameter>().SelectedOfficiers)
			});

			WaitForm.Close();
			ShowReport(ReportExportFormat.Word, true);
		}

		/// <summary>
		/// One summary row per town; a null count means no departures of that registration kind.
		/// </summary>
		public class Data
		{ 	
			public string Town { get; set; }
			public int? Primary { get; set; }
			public int? Temporary { get; set; }
		}
	}
}
