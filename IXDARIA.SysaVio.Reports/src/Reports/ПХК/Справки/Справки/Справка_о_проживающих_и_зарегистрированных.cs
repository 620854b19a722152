/*
 * Builds a certificate listing the people who live at or are registered at a farm's address, after
 * the user picks a mode in an fmLivReg dialog. Run reads PersonID and FarmID from Parameters and
 * loads the farm's address once. It then hands control to _familyList with one of two callbacks:
 * CreateReportNoPerson when no person is given, CreateReport otherwise. In the person case
 * _familyList also gets a member source that reads the dialog's radio buttons and changes the
 * title to match. CreateReport sorts the rows from ReportDataRepository into three groups, fills
 * the report's DataSet tables, queries the farm address text and shows the result as a PDF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AutoMapper.QueryableExtensions;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
	/// <summary>
	/// Справка о проживающих и зарегистрированных
	/// </summary>
	[Report("ПХК.Справки.Справки.Справка о проживающих и зарегистрированных", "Справка о проживающих и зарегистрированных")]
	public class Справка_о_проживающих_и_зарегистрированных : Report
	{
		/// <summary>
		/// Shared form whose date picker, OnDateString and FarmId drive both data selection and the
		/// report headers.
		/// </summary>
		private fmFamilyList _familyList;

		private int? _personId;

		private int? _farmId;

		private ADDRESS _farmAddress;

		/// <summary>
		/// Kept as a field because GetFamilyMembers and CreateReport read its radio buttons after
		/// Run has closed the dialog.
		/// </summary>
		public fmLivReg occupants;

		private readonly IDbContext _context;

		private readonly IPersonsRepository _personsRepository;

		private readonly IReportRepository _reportRepository;

		private readonly IFarmsRepository _farmsRepository;

		/// <summary>
		/// Created in Run only after the dialog is accepted; GetFamilyMembers() relies on it being
		/// set.
		/// </summary>
		private ReportDataRepository _reportDataRepository;

		public Справка_о_проживающих_и_зарегистрированных(fmFamilyList familyList, IDbContext context)
		{
			_familyList = familyList;
			_context = context;
			_reportRepository = _context.CreateRepository<IReportRepository>();
			_personsRepository = _context.CreateRepository<IPersonsRepository>();
			_farmsRepository = _context.CreateRepository<IFarmsRepository>();

			NoPersonsPerform = true;
		}

		public override void Run()
		{
			// The birth place option is hidden for this certificate, and the dialog is centred on
			// its parent.
			occupants = new fmLivReg
			{
				cbBirthPlace = { Visible = false },
				StartPosition = FormStartPosition.CenterParent
			};

			// Cancelling the dialog ends the report before any parameters or data are loaded.
			if (occupants.ShowDialog() != DialogResult.OK)
				return;

			_personId = Parameters["PersonID"].ToNullableInt();
			_farmId = Parameters["FarmID"].ToNullableInt();
			// The farm address is fetched once and reused by the data repository and by the
			// family-member source.
			_farmAddress = _farmsRepository.GetById(_farmId.Value).ADDRESS;

			_reportDataRepository = new ReportDataRepository(_familyList, _personsRepository, _farmsRepository, _farmAddress);

			var title = "о проживающих и зарегистрированных";

			_familyList.EnableNote();
			if (!_personId.HasValue)
			{
				_familyList
					.EnableHeaderSwitch()
					.UseDate()
					.UseTitle($"Справка {title}", $"Выписка из похозяйственной книги {title}", TypeTitle.Reference)
					.Run(this, _farmId, _personId, CreateReportNoPerson);
			}
			else
			{
				_familyList
					.EnableHeaderSwitch()
					.UseDate()
					.UseTitle($"Справка {title}", $"Выписка из похозяйственной книги {title}", TypeTitle.Reference)
					.UseFamilyMembersSource(x => GetFamilyMembers(x, _farmAddress))
					.Run(this, _farmId, _personId, CreateReport);
			}
		}

		/// <summary>
		/// Queries permanent and temporary registrations at the farm address on the date in
		/// dtpOnDate, both before the mode is checked. "Registered" returns the distinct permanent
		/// ones and switches on the fall-date history check. "Registered and living" returns the
		/// distinct union of both and disables the on-date and report-date controls. With neither
		/// button checked it returns null. The p argument is not read.
		/// </summary>
		private IEnumerable<FamilyMember> GetFamilyMembers(FamilyMemberParameters p, ADDRESS farmAddress)
		{
			var reg = _personsRepository.GetPersons(
				farmAddress,
				(DateTime)_familyList.dtpOnDate.Value,
				PersonRegistrationType.Permanent
			);

			var tmp = _personsRepository.GetPersons(
				farmAddress,
				(DateTime)_familyList.dtpOnDate.Value,
				PersonRegistrationType.Temporary
			);

			if (occupants.rbRegistered.Checked)
			{
				_familyList.UseTitle("Справка о зарегистрированных").NeedCheckFallDateHistoryPerson();
				return reg.Distinct().ProjectTo<FamilyMember>();
			}

			if (occupants.rbRegisteredAndLiving.Checked)
			{
				_familyList.UseTitle("Справка о проживающих и зарегистрированных");
				_familyList.DisableOnDate();
				_familyList.DisableReportDate();
				return reg.Union(tmp).Distinct().ProjectTo<FamilyMember>();
			}

			return null;
		}

		/// <summary>
		/// One printable row. R and RType mark its group: R of four spaces is the first group, "а
		/// также: " the other two, and RType carries the group's heading text.
		/// </summary>
		public class Data
		{
			public int Id { get; set; }
			public string Fio { get; set; }
			public string Other { get; set; }
			public string BirthDate { get; set; }
			public string FamilyRelation { get; set; }
			public string HeadRelation { get; set; }
			public string TempFall { get; set; }
			public string R { get; set; }
			public string RType { get; set; }
		}

		/// <summary>
		/// Returns an empty list when there is no person. Otherwise it makes three passes over the
		/// same result. The second and third passes skip any Id already in the list, so each person
		/// lands only in the first group that matches.
		/// </summary>
		public List<Data> GetFamilyMembers()
		{
			var list = new List<Data>();
			var result = _reportDataRepository.GetFamilyMembersInfo();
			if (!_personId.HasValue)
				return list;

			// First group: registered permanently or temporarily at the farm address, and either
			// belonging to this farm with no living-history record, or having a living-history
			// record and no temporary registration.
			foreach (var f in result.Where(x => (x.PrimaryByFarmAddress != null || x.TemporaryByFarmAddress != null)
			&& ((x.Person.FARM_ID == _farmId) && x.HistoryLivingByAddressInfo == null
			|| x.HistoryLivingByAddressInfo != null && x.Temporary == null)))
			{
				string addInfo = null;
				// When both registrations at the farm address exist, the permanent one decides the
				// text.
				if (f.PrimaryByFarmAddress != null)
				{
					addInfo = $@"состоит на регистрационном учете по месту жительства с {f.PrimaryByFarmAddress?.DATE_FROM?.ToShortDateString()}";
				}
				else if (f.TemporaryByFarmAddress != null)
				{
					addInfo = $@"состоит на регистрационном учете по месту пребывания с {f.TemporaryByFarmAddress?.DATE_FROM?.ToShortDateString()} по {f.TemporaryByFarmAddress?.DATE_TO?.ToShortDateString()}";
				}

				list.Add(new Data
				{
					Id = f.Id,
					Fio = f.Fio,
					Other = addInfo,
					BirthDate = f.Person.BIRTHDATE?.ToShortDateString(),
					FamilyRelation = f.FamilyRelation,
					HeadRelation = f.HeadRelation,
					TempFall = GetInfoTempfall(f),
					R = "    ",
					RType = $" ",
				});
			}

			// Second group: registered at the address but either belonging to another farm or
			// having a living-history record; these are listed as registered but not living there.
			foreach (var j in result.Where(x => (x.PrimaryByFarmAddress !=
			null || x.TemporaryByFarmAddress != null) && (x.Person.FARM_ID != _farmId || x.HistoryLivingByAddressInfo != null)
			&& list.Count(y => y.Id == x.Id) == 0))
			{
				var addInfo = string.Empty;

				// Text names the registration held elsewhere, with its address text. If the person
				// has both a permanent and a temporary registration at the farm address, neither
				// branch applies and the text is empty.
				if (j.PrimaryByFarmAddress == null && j.Temporary != null)
					addInfo = $@"состоит на регистрационном учете по месту пребывания с {j.Temporary?.DATE_FROM?.ToShortDateString()} по {j.Temporary?.DATE_TO?.ToShortDateString()}, по адресу: {_farmsRepository.GetAddressText(j.Temporary.ADDRESS)}";
				else if (j.TemporaryByFarmAddress == null && j.Primary != null)
					addInfo = $@"состоит на регистрационном учете по месту жительства с {j.Primary?.DATE_FROM?.ToShortDateString()}, по адресу: {_farmsRepository.GetAddressText(j.Primary.ADDRESS)}";
				else
					addInfo = "";

				list.Add(new Data
				{
					Id = j.Id,
					Fio = j.Fio,
					Other = addInfo,
					BirthDate = j.Person.BIRTHDATE?.ToShortDateString(),
					FamilyRelation = j.FamilyRelation,
					HeadRelation = j.HeadRelation,
					TempFall = GetInfoTempfall(j),
					R = "а также: ",
					RType = $"(sort)На {_familyList.OnDateString} по указанному адресу состоят на регистрационном учете, но не проживают:"
				});
			}

			// Third group: belonging to this farm with no living-history record and no
			// registration at the farm address; these are listed as living there but not
			// registered.
			foreach (var k in result.Where(x => x.PrimaryByFarmAddress ==
			null && x.TemporaryByFarmAddress == null && (x.Person.FARM_ID == _farmId) && x.HistoryLivingByAddressInfo == null
			&& list.Count(y => y.Id == x.Id) == 0))
			{
				string addInfo;
				// The text says where the person is registered, permanent before temporary, or
				// that they are not registered at the address at all.
				if (k.Primary != null)
					addInfo =
						$@"состоит на регистрационном учете по месту жительства по адресу: {_farmsRepository.GetAddressText(k.Primary?.ADDRESS)} с {k.Primary?.DATE_FROM?.ToShortDateString()}";
				else if (k.Temporary != null)
					addInfo =
						$@"состоит на регистрационном учете по месту пребывания по адресу: {_farmsRepository.GetAddressText(k.Temporary?.ADDRESS)} с {k.Temporary?.DATE_FROM?.ToShortDateString()} по {k.Temporary?.DATE_TO?.ToShortDateString()}";
				else
					addInfo =
						"Не состоит на регистрационном учёте по указанному адресу.";

				list.Add(new Data
				{
					Id = k.Id,
					Fio = k.Fio,
					Other = addInfo,
					BirthDate = k.Person.BIRTHDATE?.ToShortDateString(),
					FamilyRelation = k.FamilyRelation,
					HeadRelation = k.HeadRelation,
					TempFall = GetInfoTempfall(k),
					R = "а также: ",
					RType = $"На {_familyList.OnDateString} по указанному адресу не состоят на регистрационном учете, но проживают:"
				});
			}

			return list;
		}

		/// <summary>
		/// Returns an empty string when there is no temporary-departure history, and null when a
		/// history exists but has no fall date. Otherwise it returns "временно выбыл(а) с" and
		/// FALL_DATE, followed by " по" and RETURN_DATE when a return date is set.
		/// </summary>
		private string GetInfoTempfall(ReportDataRepository.FamilyMemberInfo input)
		{
			{
				if (input.HistoryTempFall != null)
				{
					if (string.IsNullOrEmpty(input.HistoryTempFall?.FALL_DATE?.ToShortDateString()))
						return null;
					var res = $@"временно выбыл(а) с {input.HistoryTempFall?.FALL_DATE?.ToShortDateString()}";
					if (input.HistoryTempFall?.RETURN_DATE != null)
						res +=
							$@" по {input.HistoryTempFall?.RETURN_DATE?.ToShortDateString()}";
					return res;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Used when no person is given: a single line says that nobody lives or is registered
		/// there as of OnDateString, followed by the farm address and the responsible, header and
		/// base tables from _familyList.
		/// </summary>
		private void CreateReportNoPerson()
		{
			InitReportInstance();

			var rowText = DataSet.Tables["IsOne"].NewRow();

			rowText["TEXT"] = "на " + _familyList.OnDateString + " никто не проживает и на регистрационном учете не состоит.";

			DataSet.Tables["IsOne"].Rows.Add(rowText);
			// Cleared before Fill, because Fill appends rows and only the current farm's address
			// row should remain.
			DataSet.Tables["Address"].Clear();

			// The farm address text comes from the database function get_address_text, queried
			// inside the current transaction.
			new FbDataAdapter(@"SELECT 
								(SELECT text FROM get_address_text(pf.address_id, 1)) AS TEXT, 
								pf.ADDRESS_ID 
								FROM pkniga_farms pf 
								WHERE pf.ID = @farmId", Database.Connection)
			{
				SelectCommand =
				{
					Transaction = Database.Transaction,
					Parameters = { new FbParameter("@farmId", _familyList.FarmId) }
				}
			}.Fill(DataSet.Tables["Address"]);
			_familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
			_familyList.CreateReportHeader(DataSet.Tables["Header"], this);
			_familyList.CreateReportBase(DataSet.Tables["Base"]);


			ShowReport(ReportExportFormat.Pdf, true);
		}

		private void CreateReport()
		{
			InitReportInstance();

			// Rows with an empty FamilyRelation are not printed.
			foreach (var row in GetFamilyMembers())
			{
				if (row.FamilyRelation != "")
				{
					var rows = DataSet.Tables["Family"].NewRow();
					rows["FIO"] = row.Fio;
					rows["OTHER"] = row.Other;
					rows["BIRTHDATE"] = row.BirthDate;
					rows["FAMILYRELATION"] = row.FamilyRelation;
					rows["HEADRELATION"] = row.HeadRelation;
					rows["TEMPFALL"] = row.TempFall;
					rows["R"] = row.R;
					rows["RType"] = row.RType;
					DataSet.Tables["Family"].Rows.Add(rows);
				}
			}

			var rowText = DataSet.Tables["IsOne"].NewRow();

			// The "registered only" heading is used only when that mode is chosen and the date is
			// not today; every other case gets the "living and registered" heading.
			if (occupants.rbRegistered.Checked && (DateTime)_familyList.dtpOnDate.Value != DateTime.Today)
				rowText["TEXT"] = "На " + _familyList.OnDateString + " по указаному адресу состоят на регистрационном учёте:";
			else
				rowText["TEXT"] = "На " + _familyList.OnDateString + " по указаному адресу проживают и состоят на регистрационном учёте:";

			// No first-group row (R equal to four spaces) means nobody is registered at the place
			// of residence, so a line saying so is appended.
			if (DataSet.Tables["Family"].Select("R = '    '").Length == 0)
			{
				rowText["TEXT"] += "\r\n" + "    никто не состоит на регистрационном учете по месту проживания.";
			}
			DataSet.Tables["IsOne"].Rows.Add(rowText);

			DataSet.Tables["Address"].Clear();
			new FbDataAdapter(@"SELECT 
								(SELECT text FROM get_address_text(pf.address_id, 1)) AS TEXT, 
								pf.ADDRESS_ID 
								FROM pkniga_farms pf 
								WHERE pf.ID = @farmId", Database.Connection)
			{
				SelectCommand =
				{
					Transaction = Database.Transaction,
					Parameters = { new FbParameter("@farmId", _familyList.FarmId) }
				}
			}.Fill(DataSet.Tables["Address"]);
			_familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
			_familyList.CreateReportHeader(DataSet.Tables["Header"], this);
			_familyList.CreateReportBase(DataSet.Tables["Base"]);

			ShowReport(ReportExportFormat.Pdf, true);
		}
	}
}
