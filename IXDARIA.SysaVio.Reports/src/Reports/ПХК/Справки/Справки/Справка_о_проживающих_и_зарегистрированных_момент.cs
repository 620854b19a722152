/*
 * Builds a Word certificate of who lives at, and who is registered at, a farm's address at three
 * moments: a picked date, the latest BEGIN_DATE of a filtered operation on the farm's building,
 * and a death date found through another operation. Run reads the farm and person parameters,
 * creates a ReportDataRepository for the farm address, and gives fmFamilyListOnDates three member
 * sources plus CreateReport as its callback. The sources store the dates they used in onDate,
 * privDate and deadDate. GetFamilyMembers(DateType) later reads those fields, so the sources must
 * run before CreateReport asks for rows. CreateReport then fills the DataSet tables and exports
 * the result.
 */
using AutoMapper.QueryableExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Farms;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Reports;
using static IXDARIA.SysaVio.Domain.Farms.FarmsRepositoryMapper.FamilyMemberMapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка о проживающих и зарегистрированных (на определенный момент)", "Справка о проживающих и зарегистрированных (на определенный момент)")]
    public class Справка_о_проживающих_и_зарегистрированных_момент : Report
    {
        /// <summary>
        /// One output row for the "livingcurrent", "livingPriv" and "livingDeath" tables. Every
        /// value except Id is preformatted text. Id is matched against the ID column of the family
        /// list's rows. R and R_string_type carry a lead-in and a group caption.
        /// </summary>
        public class Data
        {
            public int Id { get; set; }
            public string Fio { get; set; }
            public string BirthDate { get; set; }
            public string FamilyRelation { get; set; }
            public string Registration { get; set; }
            public string R { get; set; }
            public string R_string_type { get; set; }
        }

        /// <summary>
        /// Drives the whole run. It also supplies the on-date picker, the dsFamily DataSet and the
        /// builders for the header, base and responsible tables.
        /// </summary>
        private readonly fmFamilyListOnDates _familyList;

        private int? _personId;
        private int? _farmId;
        private ADDRESS _farmAddress;

        /// <summary>
        /// Short date strings set as a side effect of the member sources and copied into the Dates
        /// table. A field stays null when its source found no date.
        /// </summary>
        private string onDate;
        private string privDate;
        private string deadDate;
        private string deadPerson;

        private readonly IDbContext _context;
        private readonly IPersonsRepository _personsRepository;
        private readonly IReportRepository _reportRepository;
        private readonly IFarmsRepository _farmsRepository;

        /// <summary>
        /// Created in Run, not in the constructor, because it needs the farm address, which is
        /// known only after the parameters are read.
        /// </summary>
        private ReportDataRepository _reportDataRepository;

        private bool IsFall = false;

        /// <summary>
        /// All three repositories are created from the same context, so they share it with each
        /// other and with the caller.
        /// </summary>
        public Справка_о_проживающих_и_зарегистрированных_момент(fmFamilyListOnDates familyList, IDbContext context)
        {
            _familyList = familyList;
            _context = context;
            _reportRepository = _context.CreateRepository<IReportRepository>();
            _personsRepository = _context.CreateRepository<IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<IFarmsRepository>();
        }

        /// <summary>
        /// FarmID is required: _farmId.Value throws InvalidOperationException when the parameter is
        /// missing or does not convert to an integer. PersonID may be null, and GetFamilyMembers
        /// then returns no rows. _farmAddress must be set before the ReportDataRepository is built
        /// and before the lambdas below capture it.
        /// </summary>
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            _farmAddress = _farmsRepository.GetById(_farmId.Value).ADDRESS;
            _reportDataRepository = new ReportDataRepository(_familyList, _personsRepository, _farmsRepository, _farmAddress);

            var subject = "о проживающих и зарегистрированных";

            // The source lambdas read _farmAddress and _farmId when the family list calls them,
            // not when they are registered here. CreateReport is passed as the callback that
            // builds the output.
            _familyList
                .EnableHeaderSwitch()
                .EnableNote()
                .UseTitle($"Справка {subject}", $"Выписка из похозяйственной книги {subject}")
                .NeedCheckFallDateHistoryPerson()
                .UseFamilyMembersSource(x => GetFamilyMembers(x, _farmAddress))
                .UseFamilyMembersSourceOnPrivDate(x => GetFamilyMembersOnPrivDate(x, _farmAddress))
                .UseFamilyMembersSourceOnDeathDate(x => GetFamilyMembersOnDeathDate(x, _farmAddress))
                .Run(this, _farmId, _personId, CreateReport);
        }

        /// <summary>
        /// Unions persons registered at the farm address with those at any temporary address on the
        /// picked date, removes duplicates, and projects them to FamilyMember through AutoMapper.
        /// The result is a query, executed only when the caller enumerates it. The cast throws if
        /// dtpOnDate has no value. It also records onDate for the Dates row and for
        /// GetFamilyMembers(DateType.Default).
        /// </summary>
        private IEnumerable<FamilyMember> GetFamilyMembers(FamilyMemberParameters p, ADDRESS farmAddress)
        {
            var query1 = _personsRepository.GetPersons(farmAddress, (DateTime)_familyList.dtpOnDate.Value, PersonRegistrationType.ByFarmAddress);
            var query2 = _personsRepository.GetPersons(farmAddress, (DateTime)_familyList.dtpOnDate.Value, PersonRegistrationType.ByAnyTemporaryAddress);
            var query3 = query1.Union(query2).Distinct().ProjectTo<FamilyMember>();

            onDate = ((DateTime)_familyList.dtpOnDate.Value).ToShortDateString();

            return query3;
        }

        /// <summary>
        /// Takes the farm's first building with APPOINTMENT 3, keeps its operations whose book
        /// category is 8, and uses the latest BEGIN_DATE among them. It returns persons registered
        /// at the farm address on that date and stores privDate. With no such building or operation
        /// it returns an empty sequence and leaves privDate as it was. Each step reloads the farm
        /// through GetById.
        /// </summary>
        private IEnumerable<FamilyMember> GetFamilyMembersOnPrivDate(FamilyMemberParameters p, ADDRESS farmAddress)
        {
            DateTime? dt = null;

            if (_farmsRepository.GetById(_farmId.Value).MP_BUILDINGS.Any(x => x.APPOINTMENT == 3))
            {
                if (_farmsRepository.GetById(_farmId.Value)
                    .MP_BUILDINGS
                    .Where(x => x.APPOINTMENT == 3)
                    .FirstOrDefault()
                    .MP_GENERAL
                    .MP_OPERATION.Any(x => x.MP_BOOK_OPERATION.CATEGORY_ID == 8))
                {
                    var operation = _farmsRepository.GetById(_farmId.Value)
                        .MP_BUILDINGS
                        .Where(x => x.APPOINTMENT == 3)
                        .FirstOrDefault()
                        .MP_GENERAL
                        .MP_OPERATION
                        .Where(x => x.MP_BOOK_OPERATION.CATEGORY_ID == 8)
                        .OrderByDescending(x => x.BEGIN_DATE)
                        .FirstOrDefault();

                    if (operation != null)
                        dt = operation.BEGIN_DATE;
                }
            }

            if (dt != null)
            {
                privDate = ((DateTime)dt).ToShortDateString();
                return _personsRepository.GetPersons(farmAddress, (DateTime)dt, PersonRegistrationType.ByFarmAddress).ProjectTo<FamilyMember>();
            }

            return Enumerable.Empty<FamilyMember>();
        }

        /// <summary>
        /// Follows the same building path as GetFamilyMembersOnPrivDate, but for category 1. From
        /// the latest such operation it collects the linked persons that have a PID. The death date
        /// of one of them becomes the cut-off for the member query.
        /// </summary>
        private IEnumerable<FamilyMember> GetFamilyMembersOnDeathDate(FamilyMemberParameters p, ADDRESS farmAddress)
        {
            IEnumerable<MP_OPERATION_PERSON> operationpersons = null;

            DateTime? dt = null;
            string name = null;

            if (_farmsRepository.GetById(_farmId.Value).MP_BUILDINGS.Any(x => x.APPOINTMENT == 3))
            {
                if (_farmsRepository.GetById(_farmId.Value)
                    .MP_BUILDINGS
                    .Where(x => x.APPOINTMENT == 3)
                    .FirstOrDefault()
                    .MP_GENERAL
                    .MP_OPERATION.Any(x => x.MP_BOOK_OPERATION.CATEGORY_ID == 1))
                {
                    operationpersons = _farmsRepository.GetById(_farmId.Value)
                        .MP_BUILDINGS
                        .Where(x => x.APPOINTMENT == 3)
                        .FirstOrDefault()
                        ?.MP_GENERAL
                        .MP_OPERATION
                        .Where(x => x.MP_BOOK_OPERATION.CATEGORY_ID == 1)
                        .OrderByDescending(x => x.BEGIN_DATE)
                        .FirstOrDefault()
                        ?.MP_OPERATION_PERSON
                        .Where(x => x.PID != null)
                        .ToList();
                }
            }

            if (operationpersons != null)
            {
                // Walks the persons in list order and stops at the first one with a DEATH_DATE.
                // For example, with A (no death date), B (died) and C, dt and name come from B and
                // C is never loaded. The loop also stops, with dt possibly still null, at the
                // first PID the repository cannot resolve. If dt ends null, name is ignored.
                foreach (var person in operationpersons.ToList())
                {
                    var model = _personsRepository.GetById(person.PID.Value);

                    if (model == null)
                        break;

                    dt = model.DEATH_DATE;

                    name = model.FULLNAME;

                    if (dt != null) 
                        break;
                }
            }

            // deadDate and deadPerson change only when a death date was found. Otherwise the
            // method returns an empty sequence.
            if (dt != null)
            {
                deadDate = ((DateTime)dt).ToShortDateString();
                deadPerson = name;
                return _personsRepository.GetPersons(farmAddress, (DateTime)dt, PersonRegistrationType.ByFarmAddress).ProjectTo<FamilyMember>();
            }

            return Enumerable.Empty<FamilyMember>();
        }

        private int CompareFamalyiiReportInfo(ReportDataRepository.FamilyMemberInfo x, ReportDataRepository.FamilyMemberInfo y)
        {
            if (x.PrimaryByFarmAddress != null || x.TemporaryByFarmAddress != null || (x.PrimaryByFarmAddress == null && x.TemporaryByFarmAddress == null))
                return 0;
            return 1;
        }

        /// <summary>
        /// Reads is_dark for this person from GET_FARM_PERSONS_FOR_FORM for the current farm. A
        /// null result or the value 1 gives true and any other value false. The (int) cast needs
        /// the scalar to be a boxed int. Callers use true to switch the wording to the past tense
        /// "состоял(а)".
        /// </summary>
        private bool CheckReg(ReportDataRepository.FamilyMemberInfo item)
        {
            var res = Database.ExecuteSQLScalar($"select fp.is_dark from GET_FARM_PERSONS_FOR_FORM({_farmId}) fp where fp.id = {item.Id}");
            if (res == null)
                return true;

            if ((int)res == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Compares the person's primary and temporary registration addresses with the farm's
        /// address through compare_addresses. A missing registration counts as 0, and so does a
        /// null scalar, because Convert.ToInt32(null) returns 0. Returns true when either
        /// comparison yields 1.
        /// </summary>
        private bool CheckAddress(ReportDataRepository.FamilyMemberInfo item)
        {
            int primary = 0;
            int temporary = 0;

            if (item.Primary != null)
                primary = Convert.ToInt32(Database.ExecuteSQLScalar($"select res from compare_addresses({item.Primary.ADDRESS_ID}, (select pf.address_id from pkniga_farms pf where pf.id = {_farmId}))"));

            if (item.Temporary != null)
                temporary = Convert.ToInt32(Database.ExecuteSQLScalar($"select res from compare_addresses({item.Temporary.ADDRESS_ID}, (select pf.address_id from pkniga_farms pf where pf.id = {_farmId}))"));

            return primary == 1 || temporary == 1;
        }

        /// <summary>
        /// Returns rows only when PersonID was given; otherwise the list stays empty. Group one:
        /// people registered at the farm address who either belong to this farm without
        /// living-history info, or have history info and no temporary registration. Group two:
        /// people of this farm with no registration at the address and no history info. Group
        /// three: people registered at the address who belong to another farm or have history info.
        /// The Count check on list keeps anyone already added by an earlier group out of groups two
        /// and three.
        /// </summary>
        public List<Data> GetFamilyMembers(DateType type)
        {
            List<Data> list = new List<Data>();

            string dateStr = null;
            // Chooses which stored date string labels the ReportDataRepository data. Any type
            // other than the two named ones falls back to onDate.
            switch (type)
            {
                case DateType.PrivatisationDate:
                    dateStr = privDate;
                    break;
                case DateType.OwnerDeathDate:
                    dateStr = deadDate;
                    break;
                default:
                    dateStr = onDate;
                    break;
            }

            var rdata = _reportDataRepository.GetFamilyMembersInfo(type, dateStr);
            // For the default date the wording stays present tense. For the privatisation and
            // death dates, CheckReg sets the tense for each item, and CheckAddress drops items
            // whose registration address does not match the farm's.
            string regStr = "состоит";

            if (_personId != null)
            {
                foreach (ReportDataRepository.FamilyMemberInfo item in rdata.Where(x => (x.PrimaryByFarmAddress != null || x.TemporaryByFarmAddress != null) && ((x.Person.FARM_ID == _farmId && x.HistoryLivingByAddressInfo == null) || (x.HistoryLivingByAddressInfo != null && x.Temporary == null))))
                {
                    if (type == DateType.PrivatisationDate || type == DateType.OwnerDeathDate)
                        regStr = CheckReg(item) ? "состоял(а)" : "состоит";

                    if ((type == DateType.PrivatisationDate || type == DateType.OwnerDeathDate) && !CheckAddress(item))
                        continue;

                    string regData = null;

                    // A residence entry adds an end date only in the past tense. A stay entry
                    // always shows both DATE_FROM and DATE_TO. A null date adds nothing, because
                    // concatenating a null string yields empty text.
                    if (item.PrimaryByFarmAddress != null)
                    {
                        regData = regStr + " на регистрационном учете по месту жительства c " + item.PrimaryByFarmAddress.DATE_FROM?.ToShortDateString();
                        if (regStr == "состоял(а)")
                        {
                            regData += " по " + item.PrimaryByFarmAddress.FALL_DATE?.ToShortDateString();
                        }
                    }
                    else if (item.TemporaryByFarmAddress != null)
                        regData = regStr + " на регистрационном учете по месту пребывания c " + item.TemporaryByFarmAddress.DATE_FROM?.ToShortDateString() + " по " + item.TemporaryByFarmAddress.DATE_TO?.ToShortDateString();

                    // The first group's rows get single spaces for R and R_string_type, so they
                    // carry no lead-in or caption.
                    list.Add(new Data { Id = item.Id, Fio = item.Fio, BirthDate = item.Person.BIRTHDATE?.ToShortDateString(), FamilyRelation = item.FamilyRelation, Registration = regData, R = " ", R_string_type = " " });
                }

                foreach (ReportDataRepository.FamilyMemberInfo item in rdata.Where(x => x.PrimaryByFarmAddress == null && x.TemporaryByFarmAddress == null && x.Person.FARM_ID == _farmId && x.HistoryLivingByAddressInfo == null && list.Count(y => y.Id == x.Id) == 0))
                {
                    if (type == DateType.PrivatisationDate || type == DateType.OwnerDeathDate)
                        regStr = CheckReg(item) ? "состоял(а)" : "состоит";

                    if ((type == DateType.PrivatisationDate || type == DateType.OwnerDeathDate) && !CheckAddress(item))
                        continue;

                    string regData = null;

                    // These people are not registered at the farm address, so the text names the
                    // address of their own registration. With neither registration they are
                    // described as living without registration.
                    if (item.Primary != null)
                    {
                        regData = regStr + " на регистрационном учете по месту жительства по адресу: " + _farmsRepository.GetAddressText(item.Primary?.ADDRESS) + " с " + item.Primary?.DATE_FROM?.ToShortDateString();
                        if (regStr == "состоял(а)")
                        {
                            regData += " по " + item.Primary.FALL_DATE?.ToShortDateString();
                        }
                    }
                    else if (item.Temporary != null)
                        regData = regStr + " на регистрационном учете по месту пребывания по адресу: " + _farmsRepository.GetAddressText(item.Temporary?.ADDRESS) + " с " + item.Temporary?.DATE_FROM?.ToShortDateString() + " по " + item.Temporary?.DATE_TO?.ToShortDateString();
                    else
                        regData = "проживает, но не состоит на регистрационном учете";

                    // Group two's caption uses the family list's OnDateString and says these
                    // people are not registered at the address but live there.
                    list.Add(new Data { Id = item.Id, Fio = item.Fio, BirthDate = item.Person.BIRTHDATE?.ToShortDateString(), FamilyRelation = item.FamilyRelation, Registration = regData, R = "а также: ", R_string_type = $"На {_familyList.OnDateString} по указанному адресу не состоят на регистрационном учете, но проживают:" });
                }

                foreach (ReportDataRepository.FamilyMemberInfo item in rdata.Where(x => (x.PrimaryByFarmAddress != null || x.TemporaryByFarmAddress != null) && (x.Person.FARM_ID != _farmId || x.HistoryLivingByAddressInfo != null) && list.Count(y => y.Id == x.Id) == 0))
                {
                    if (type == DateType.PrivatisationDate || type == DateType.OwnerDeathDate)
                        regStr = CheckReg(item) ? "состоял(а)" : "состоит";

                    if ((type == DateType.PrivatisationDate || type == DateType.OwnerDeathDate) && !CheckAddress(item))
                        continue;

                    string regData = null;

                    // Stay text is used when there is no residence registration at the farm
                    // address but a temporary registration exists. Residence text is used when
                    // there is no temporary registration at the farm address but a primary one
                    // exists. Otherwise only the bare tense word is written.
                    if (item.PrimaryByFarmAddress == null && item.Temporary != null) 
                        regData = regStr + " на регистрационном учете по месту пребывания с " + item.Temporary?.DATE_FROM?.ToShortDateString() + " по " + item.Temporary?.DATE_TO?.ToShortDateString()
                            + ", по адресу: " + _farmsRepository.GetAddressText(item.Temporary.ADDRESS);
                    else if (item.TemporaryByFarmAddress == null && item.Primary != null) 
                        regData = regStr + " на регистрационном учете по месту жительства с " + item.Primary?.DATE_FROM?.ToShortDateString() + ", по адресу: " + _farmsRepository.GetAddressText(item.Primary.ADDRESS);
                    else
                        regData = regStr;

                    list.Add(new Data { Id = item.Id, Fio = item.Fio, BirthDate = item.Person.BIRTHDATE?.ToShortDateString(), FamilyRelation = item.FamilyRelation, Registration = regData, R = "а также: ", R_string_type = $"(sort)На {_familyList.OnDateString} по указанному адресу состоят на регистрационном учете, но не проживают:" });
                }
            }

            return list;
        }


        /// <summary>
        /// Runs as the family list's callback. Its first step copies the dead person's name and
        /// death date from the family list, replacing any values the death-date source stored
        /// before.
        /// </summary>
        private void CreateReport()
        {
            deadPerson = _familyList.GetDeadPersonName();
            deadDate = _familyList.GetDeathDate();

            // Called before any DataSet table is touched.
            InitReportInstance();

            // Выбираем людей, которые описаны в справке (составе семьи)
            var familyMembers = GetFamilyMembers(DateType.Default);

            // Copies each TableTo row, adds " г.р." to the birth date and looks up the farm's
            // address text for every row. IsFall compares the first five characters of OTHER,
            // ignoring case, and is overwritten on each pass, so only the last row counts.
            foreach (System.Data.DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["FIO"] = row["FIO"];
                newRow["OTHER"] = row["OTHER"];
                newRow["BIRTHDATE"] = row["BIRTHDATE"] + " г.р.";
                newRow["TEMPFALL"] = row["TEMPFALL"];
                newRow["farm_address"] = Database.ExecuteSQLScalar("select text from get_address_text((select address_id from pkniga_farms where id = {0}))", _farmId);
                DataSet.Tables["TableTo"].Rows.Add(newRow);
                IsFall = string.Compare(Convert.ToString(newRow["OTHER"]), 0, "Выбыл", 0, 5, true) == 0;
            }

            // An empty member list still gives one livingcurrent row, holding only the text that
            // nobody is registered or living there.
            if (familyMembers.Count == 0)
            {
                DataRow row = DataSet.Tables["livingcurrent"].NewRow();
                row["REGISTRATION"] = "Никто не состоит на регистрационном учете и не проживает";

                DataSet.Tables["livingcurrent"].Rows.Add(row);
            }
            else
            {
                // Each lookup by Id returns the first list entry with that Id.
                foreach (Data memmber in familyMembers)
                {
                    DataRow row = DataSet.Tables["livingcurrent"].NewRow();

                    int pid = memmber.Id;

                    row["FIO"] = (familyMembers.Where(x => x.Id == pid).FirstOrDefault()).Fio;
                    row["BIRTHDATE"] = (familyMembers.Where(x => x.Id == pid).FirstOrDefault()).BirthDate + " г.р.";
                    row["RELATION"] = (familyMembers.Where(x => x.Id == pid).FirstOrDefault()).FamilyRelation;
                    row["REGISTRATION"] = (familyMembers.Where(x => x.Id == pid).FirstOrDefault()).Registration;
                    row["R"] = (familyMembers.Where(x => x.Id == pid).FirstOrDefault()).R;
                    row["R_string_type"] = (familyMembers.Where(x => x.Id == pid).FirstOrDefault()).R_string_type;

                    DataSet.Tables["livingcurrent"].Rows.Add(row);
                }
            }

            // livingPriv rows follow the order of the family list's FamilyOnPrivDate rows. Rows
            // with an empty FAMILYRELATION, or with no matching member, are skipped. No
            // placeholder is added when nothing matches.
            familyMembers = GetFamilyMembers(DateType.PrivatisationDate);

            foreach (DataRow row in _familyList.dsFamily.Tables["FamilyOnPrivDate"].Rows)
            {
                if (Convert.ToString(row["FAMILYRELATION"]) != "")
                {
                    var familyRow = DataSet.Tables["livingPriv"].NewRow();

                    // A missing ID becomes 0. A row whose id has no member in
                    // GetFamilyMembers(DateType.PrivatisationDate) is skipped.
                    int id = row["ID"].ToNullableInt() ?? 0;
                    if (!familyMembers.Any(x => x.Id == id))
                        continue;

                    familyRow["FIO"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).Fio;
                    familyRow["BIRTHDATE"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).BirthDate + " г.р.";
                    familyRow["RELATION"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).FamilyRelation;
                    familyRow["REGISTRATION"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).Registration;

                    DataSet.Tables["livingPriv"].Rows.Add(familyRow);
                }
            }

            // The death-date rows use deadDate, which CreateReport already copied from the family
            // list.
            familyMembers = GetFamilyMembers(DateType.OwnerDeathDate);

            string deathdate = "";
            // deathdate stays empty when no PersonID was given, and it then decides whether the
            // empty-case placeholder is written.
            int? temp = Parameters["PersonID"].ToNullableInt();

            if (temp != null)
            {
                deathdate = _personsRepository.GetById((int)temp).DEATH_DATE.ToString();
            }

            // Only when deathdate has text does an empty member list produce the placeholder row
            // in livingDeath.
            if (familyMembers.Count == 0)
            {
                if (deathdate != "")
                {
                    DataRow row = DataSet.Tables["livingDeath"].NewRow();
                    row["REGISTRATION"] = "Никто не состоит на регистрационном учете и не проживает";

                    DataSet.Tables["livingDeath"].Rows.Add(row);
                }
                else
                {
                    DataRow row = DataSet.Tables["livingDeath"].NewRow();
                    row["REGISTRATION"] = null;
                }
            }
            else
            {
                // Uses the same filtering as the privatisation block, over the family list's
                // FamilyOnDeathDate rows.
                foreach (DataRow row in _familyList.dsFamily.Tables["FamilyOnDeathDate"].Rows)
                {
                    if (Convert.ToString(row["FAMILYRELATION"]) != "")
                    {
                        var familyRow = DataSet.Tables["livingDeath"].NewRow();

                        int id = row["ID"].ToNullableInt() ?? 0;
                        if (!familyMembers.Any(x => x.Id == id))
                            continue;

                        familyRow["FIO"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).Fio;
                        familyRow["BIRTHDATE"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).BirthDate + " г.р.";
                        familyRow["RELATION"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).FamilyRelation;
                        familyRow["REGISTRATION"] = (familyMembers.Where(x => x.Id == id).FirstOrDefault()).Registration;

                        DataSet.Tables["livingDeath"].Rows.Add(familyRow);
                    }
                }
            }

            // One Dates row collects the four strings gathered so far. Dates that were never found
            // stay null.
            DataRow dateRow = DataSet.Tables["Dates"].NewRow();
            dateRow["onDate"] = onDate;
            dateRow["privDate"] = privDate;
            dateRow["deathDate"] = deadDate;
            dateRow["deadPerson"] = deadPerson;

            // When the family list produced no TableTo rows, onDate is set from the picker and one
            // row holding only the farm address is added, so TableTo is never empty.
            if (_familyList.dsFamily.Tables["TableTo"].Rows.Count == 0)
            {
                dateRow["onDate"] = ((DateTime)_familyList.dtpOnDate.Value).ToShortDateString();
                var newRow = DataSet.Tables["TableTo"].NewRow();
                newRow["farm_address"] = Database.ExecuteSQLScalar("select text from get_address_text((select address_id from pkniga_farms where id = {0}))", _farmId);
                DataSet.Tables["TableTo"].Rows.Add(newRow);
            }

            DataSet.Tables["Dates"].Rows.Add(dateRow);

            // The responsible, header and base tables come from the family list. The filled
            // DataSet is then exported as a Word document.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);

            ShowReport(ReportExportFormat.Word, true);
        }
    }
}
