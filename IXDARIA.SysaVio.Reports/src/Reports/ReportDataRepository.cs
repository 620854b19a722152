/*
 * Builds one report row per family member. It reads member ids from one of two family-list sources
 * and loads the matching persons once into a list. For each id it then picks the document,
 * registrations, farm history and temporary absence that apply on a report date. Each constructor
 * sets one source and nulls the other: the parameterless GetFamilyMembersInfo reads _familyList,
 * and the (DateType, string) overload reads _familyListOnDates, so the overload must match the
 * constructor used. The farm address given at construction is compared by HashCode to decide which
 * records belong to this farm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.Core;
using IXDARIA.SysaVio.Reports.ПХК.Справки;
using System.Data;
using IXDARIA.SysaVio.Reports.ПХК.Справки.Справки;

namespace IXDARIA.SysaVio.Reports
{
    internal class ReportDataRepository
    {
        /// <summary>
        /// Only one of these two sources is non-null, depending on which constructor built the
        /// instance.
        /// </summary>
        private fmFamilyList _familyList;
        private fmFamilyListOnDates _familyListOnDates;
        private Domain.Persons.IPersonsRepository _personsRepository;
        private Domain.Farms.IFarmsRepository _farmsRepository;
        /// <summary>
        /// Compared by HashCode, not by reference or ID, in every farm-address filter below.
        /// </summary>
        private ADDRESS farmAddress;

        /// <summary>
        /// Leaves _familyListOnDates null, so only the parameterless GetFamilyMembersInfo works on
        /// an instance built here.
        /// </summary>
        public ReportDataRepository(fmFamilyList familyList, Domain.Persons.IPersonsRepository personsRepository, Domain.Farms.IFarmsRepository farmsRepository, ADDRESS farmAddress)
        {
            this._familyList = familyList;
            this._familyListOnDates = null;

            this._personsRepository = personsRepository;
            this._farmsRepository = farmsRepository;
            this.farmAddress = farmAddress;
        }

        /// <summary>
        /// Leaves _familyList null, so only GetFamilyMembersInfo(DateType, string) works on an
        /// instance built here.
        /// </summary>
        public ReportDataRepository(fmFamilyListOnDates familyList, Domain.Persons.IPersonsRepository personsRepository, Domain.Farms.IFarmsRepository farmsRepository, ADDRESS farmAddress)
        {
            this._familyList = null;
            this._familyListOnDates = familyList;

            this._personsRepository = personsRepository;
            this._farmsRepository = farmsRepository;
            this.farmAddress = farmAddress;
        }

        /// <summary>
        /// Returns the repository's All() query unfiltered.
        /// </summary>
        public IQueryable<PERSON> GetPersons()
        {
            return _personsRepository.All();
        }

        /// <summary>
        /// One output row per member; each registration, history or absence property is null when
        /// no record passes its date filter, and the ByFarmAddress variants also require the
        /// record's address hash to equal the farm's.
        /// </summary>
        public class FamilyMemberInfo
        {
            public int Id { get; set; }
            public string Fio { get; set; }
            public string HeadRelation { get; set; }
            public string FamilyRelation { get; set; }
            public PERSON Person { get; set; }
            public PERSON_REGISTRATION PrimaryByFarmAddress { get; set; }
            public PERSON_REGISTRATION Primary { get; set; }
            public PERSON_TEMP_REGISTRATIONS TemporaryByFarmAddress { get; set; }
            public PERSON_TEMP_REGISTRATIONS Temporary { get; set; }
            public string PersonDocument { get; set; }
            public PERSON_FARM_HISTORY HistoryLivingByAddressInfo { get; set; }
            public PERSON_FARM_HISTORY HistoryLivingInfo { get; set; }
            public bool LivingInFarm { get; set; }
            public PERSON_TEMP_FALL TempFall { get; set; }
            public PERSON_TEMP_FALL HistoryTempFall { get; set; }
        }

        /// <summary>
        /// Carries a loaded person with its related collections so the selection methods can filter
        /// in memory; HeadRelation and FamilyRelation are both filled from the same relationship
        /// title.
        /// </summary>
        private class FamilyMemberInfoInternal
        {
            public PERSON Person { get; set; }
            public IEnumerable<PERSON_DOCUMENTS> Docs { get; set; }
            public IEnumerable<PERSON_REGISTRATION> Regs { get; set; }
            public IEnumerable<PERSON_TEMP_REGISTRATIONS> TempRegs { get; set; }
            public IEnumerable<PERSON_FARM_HISTORY> FarmHistory { get; set; }
            public IEnumerable<PERSON_TEMP_FALL> TempFall { get; set; }

            public int Id { get; set; }
            public string Fio { get; set; }
            public string HeadRelation { get; set; }
            public string FamilyRelation { get; set; }
        }

        /// <summary>
        /// The report date comes from the family list itself, and each member's family relation is
        /// read from the "Family" table of its DataSet rather than from the person record.
        /// </summary>
        public IEnumerable<FamilyMemberInfo> GetFamilyMembersInfo()
        {
            DateTime regData = _familyList.GetOnDate();
            var list = new List<FamilyMemberInfo>();
            var _familyListMembers = _familyList.GetFamilyMembers();
            // A deferred Select: it is enumerated again both in GetFamilyMemberInfoList and in the
            // loop below.
            var personsId = _familyListMembers.Select(x => x.Id);
            var personsInfo = GetFamilyMemberInfoList(personsId, _familyListMembers);

            Dictionary<string, string> _familyRelations = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException if the table holds the same ID twice, and
            // the indexer in the loop throws KeyNotFoundException for a member id missing from the
            // table.
            foreach(DataRow dr in _familyList.dsFamily.Tables["Family"].Rows)
            {
                _familyRelations.Add(dr["ID"].ToString(), dr["FAMILYRELATION"].ToString());
            }

            // Each id must also exist among the loaded persons; otherwise FirstOrDefault returns
            // null and the property access throws NullReferenceException.
            foreach (var personId in personsId)
            {
                list.Add(new FamilyMemberInfo
                {
                    Id = personId,
                    Fio = personsInfo.Where(x => x.Id == personId).FirstOrDefault().Fio,
                    HeadRelation = personsInfo.Where(x => x.Id == personId).FirstOrDefault().HeadRelation,
                    FamilyRelation = _familyRelations[personId.ToString()],
                    Person = personsInfo.Where(x => x.Id == personId).FirstOrDefault().Person,
                    PrimaryByFarmAddress = GetPersonPrimaryRegByFarmAddress(personsInfo, personId, farmAddress, regData),
                    Primary = GetPersonPrimaryReg(personsInfo, personId, regData),
                    TemporaryByFarmAddress = GetPersonTemporaryRegByFarmAddress(personsInfo, personId, farmAddress, regData),
                    Temporary = GetPersonTemporaryReg(personsInfo, personId, regData),
                    PersonDocument = GetActualPersonDocument(personsInfo, personId),
                    HistoryLivingByAddressInfo = GetHistoryLivingByAddressInfo(personsInfo, personId, farmAddress, regData),
                    HistoryLivingInfo = GetHistoryLivingInfo(personsInfo, personId, regData),
                    LivingInFarm = IsLivingInFarm(personsInfo, personId, farmAddress),
                    TempFall = GetTempFall(personsInfo, personId, regData),
                    HistoryTempFall = GetHistoryTempFall(personsInfo, personId, regData),
                });
            }


            return list;
        }

        /// <summary>
        /// An empty regDate becomes the current time, written and parsed back with the same current
        /// culture; any other text must be parseable by DateTime.Parse or a FormatException is
        /// thrown.
        /// </summary>
        public IEnumerable<FamilyMemberInfo> GetFamilyMembersInfo(DateType type, string regDate)
        {
            if (StringUtils.IsNullOrEmpty(regDate)) regDate = DateTime.Now.ToString();

            DateTime regData = DateTime.Parse(regDate);
            var list = new List<FamilyMemberInfo>();
            IEnumerable<FamilyMember> fm;
            // The date type selects which member list to read, e.g. PrivatisationDate uses
            // GetFamilyMembersOnPrivDate.
            switch (type)
            {
                case DateType.RegDate:
                    fm = _familyListOnDates.GetFamilyMembers();
                    break;
                case DateType.PrivatisationDate:
                    fm = _familyListOnDates.GetFamilyMembersOnPrivDate();
                    break;
                case DateType.OwnerDeathDate:
                    fm = _familyListOnDates.GetFamilyMembersOnDeathDate();
                    break;
                // Any other enum value falls back to the same list as RegDate.
                default:
                    fm = _familyListOnDates.GetFamilyMembers();
                    break;
            }
            
            var personsId = fm.Select(x => x.Id);

            var personsInfo = GetFamilyMemberInfoList(personsId, fm);

            // Unlike the parameterless overload, FamilyRelation here comes from the FamilyMember
            // object itself.
            foreach (var personId in personsId)
            {
                list.Add(new FamilyMemberInfo
                {
                    Id = personId,
                    Fio = personsInfo.Where(x => x.Id == personId).FirstOrDefault().Fio,
                    HeadRelation = personsInfo.Where(x => x.Id == personId).FirstOrDefault().HeadRelation,
                    FamilyRelation = fm.Where(x => x.Id == personId).FirstOrDefault().FamilyRelation,
                    Person = personsInfo.Where(x => x.Id == personId).FirstOrDefault().Person,
                    PrimaryByFarmAddress = GetPersonPrimaryRegByFarmAddress(personsInfo, personId, farmAddress, regData),
                    Primary = GetPersonPrimaryReg(personsInfo, personId, regData),
                    TemporaryByFarmAddress = GetPersonTemporaryRegByFarmAddress(personsInfo, personId, farmAddress, regData),
                    Temporary = GetPersonTemporaryReg(personsInfo, personId, regData),
                    PersonDocument = GetActualPersonDocument(personsInfo, personId),
                    HistoryLivingByAddressInfo = GetHistoryLivingByAddressInfo(personsInfo, personId, farmAddress, regData),
                    HistoryLivingInfo = GetHistoryLivingInfo(personsInfo, personId, regData),
                    LivingInFarm = IsLivingInFarm(personsInfo, personId, farmAddress),
                    TempFall = GetTempFall(personsInfo, personId, regData),
                    HistoryTempFall = GetHistoryTempFall(personsInfo, personId, regData),
                });
            }

            return list;
        }

        /// <summary>
        /// ToList materialises the persons once, so the many per-id lookups afterwards run over
        /// this in-memory list.
        /// </summary>
        private IEnumerable<FamilyMemberInfoInternal> GetFamilyMemberInfoList(IEnumerable<int> personsId, IEnumerable<FamilyMember> fm)
        {
            return _personsRepository.All().Where(x => personsId.Contains(x.ID))
                .Select(x => new FamilyMemberInfoInternal
                {
                    Person = x,
                    Docs = x.PERSON_DOCUMENTS,
                    Regs = x.PERSON_REGISTRATION,
                    TempRegs = x.PERSON_TEMP_REGISTRATIONS,
                    FarmHistory = x.FarmHistory,
                    TempFall = x.PERSON_TEMP_FALL,
                    Id = x.ID,
                    Fio = x.FULLNAME,
                    HeadRelation = x.BOOK_RELATIONSHIP_TO_FIRST.TITLE,
                    FamilyRelation = x.BOOK_RELATIONSHIP_TO_FIRST.TITLE
                }).ToList();
        }

        /// <summary>
        /// Takes the first document whose ARCHIVED is not 1, in collection order, and joins its
        /// parts into one line. For example, with no type, SERIA "1234", NUMBER "567890" and no
        /// issue data it returns " серия 1234 № 567890".
        /// </summary>
        private string GetActualPersonDocument(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId)
        {
            dynamic result = null;
            // A null ARCHIVED also passes the filter.
            var doc = personsInfo.Where(x => x.Id == personId).FirstOrDefault().Docs.Where(y => y.ARCHIVED == null || y.ARCHIVED != 1 || y.ARCHIVED == null).FirstOrDefault();
            if(doc != null)
            {
                // The " выдан " part is added when either the issue date or the issuing body is
                // present; the issuing body text follows it directly.
                result = new
                {
                    doctype = doc.DOC_TYPE != null ? doc.BOOK_DOCUMENT.TITLE + ":" : string.Empty,
                    seria = !string.IsNullOrEmpty(doc.SERIA) ? " серия " + doc.SERIA : string.Empty,
                    number = !string.IsNullOrEmpty(doc.NUMBER) ? " № " + doc.NUMBER : string.Empty,
                    distribDate = (string.IsNullOrEmpty(doc.DISTRIB_DATE?.ToShortDateString()) && string.IsNullOrEmpty(doc.DISTRIB_WHO)) ? String.Empty : " выдан " + doc.DISTRIB_DATE?.ToShortDateString(),
                    distribWho = !string.IsNullOrEmpty(doc.DISTRIB_WHO) ? doc.DISTRIB_WHO : string.Empty,
                };
            }

            // Null only when the person has no matching document, so the caller gets an empty
            // string instead.
            if (result == null)
                return string.Empty;

            string res = result.doctype + result.seria + result.number + result.distribDate + result.distribWho;
            return res;
        }

        /// <summary>
        /// A permanent registration counts on onDate when it started on or before that date and has
        /// no fall date, or a fall date after it. For example, DATE_FROM 2010-01-01 and FALL_DATE
        /// 2015-06-01 is excluded for onDate 2015-06-01. The first match in collection order wins.
        /// </summary>
        private PERSON_REGISTRATION GetPersonPrimaryRegByFarmAddress(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, ADDRESS farmAddress, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .Regs.Where(y => y.DATE_FROM != null && y.ADDRESS_ID != null && y.DATE_FROM <= onDate && (y.FALL_DATE == null || y.FALL_DATE > onDate) && y.ADDRESS.HashCode == farmAddress.HashCode).FirstOrDefault();
        }

        /// <summary>
        /// Same date rule as GetPersonPrimaryRegByFarmAddress but for any address.
        /// </summary>
        private PERSON_REGISTRATION GetPersonPrimaryReg(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .Regs.Where(y => y.DATE_FROM != null && y.ADDRESS_ID != null && y.DATE_FROM <= onDate && (y.FALL_DATE == null || y.FALL_DATE > onDate)).FirstOrDefault();
        }

        /// <summary>
        /// A temporary registration needs both ends set with DATE_FROM &lt;= onDate &lt; DATE_TO. A
        /// FACT_DEPT_DATE on or before onDate also excludes it, even while the planned term is
        /// still running.
        /// </summary>
        private PERSON_TEMP_REGISTRATIONS GetPersonTemporaryRegByFarmAddress(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, ADDRESS farmAddress, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .TempRegs.Where(y => y.DATE_FROM != null && y.DATE_TO != null && y.ADDRESS_ID != null && y.DATE_FROM <= onDate 
                && y.DATE_TO > onDate 
                && (y.FACT_DEPT_DATE == null || y.FACT_DEPT_DATE > onDate)
                && y.ADDRESS.HashCode == farmAddress.HashCode).FirstOrDefault();
        }

        /// <summary>
        /// Same rule as GetPersonTemporaryRegByFarmAddress without the address check.
        /// </summary>
        private PERSON_TEMP_REGISTRATIONS GetPersonTemporaryReg(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .TempRegs.Where(y => y.DATE_FROM != null && y.DATE_TO != null && y.ADDRESS_ID != null && y.DATE_FROM <= onDate 
                && y.DATE_TO > onDate 
                && (y.FACT_DEPT_DATE == null || y.FACT_DEPT_DATE > onDate)).FirstOrDefault();
        }

        /// <summary>
        /// Only the end of residence is checked: a history record that has not ended by onDate
        /// matches even if it begins after onDate.
        /// </summary>
        private PERSON_FARM_HISTORY GetHistoryLivingByAddressInfo(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, ADDRESS farmAddress, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .FarmHistory.Where(x => (x.FARM_FALL_DATE == null || x.FARM_FALL_DATE > onDate) && x.Farm.ADDRESS.HashCode == farmAddress.HashCode).FirstOrDefault();
        }

        /// <summary>
        /// Same as GetHistoryLivingByAddressInfo but for any farm.
        /// </summary>
        private PERSON_FARM_HISTORY GetHistoryLivingInfo(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .FarmHistory.Where(x => x.FARM_FALL_DATE == null || x.FARM_FALL_DATE > onDate).FirstOrDefault();
        }

        /// <summary>
        /// Looks at the person's current farm link only, not at the report date; a null FARM_ID
        /// gives false.
        /// </summary>
        private bool IsLivingInFarm(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, ADDRESS farmAddress)
        {
            var person = personsInfo.Where(x => x.Id == personId).FirstOrDefault().Person;
            if (person.FARM_ID != null && person.Farm.ADDRESS.HashCode == farmAddress.HashCode)
                return true;
            
                return false;
        }

        /// <summary>
        /// An absence covers onDate when FALL_DATE &lt;= onDate and there is no RETURN_DATE or it
        /// is after onDate.
        /// </summary>
        private PERSON_TEMP_FALL GetHistoryTempFall(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .TempFall.Where(x => x.FALL_DATE != null && x.FALL_DATE <= onDate && (x.RETURN_DATE > onDate || x.RETURN_DATE == null)).FirstOrDefault();
        }

        /// <summary>
        /// Ignores onDate and returns the first record with ARCHIVED equal to 0; the date-based
        /// choice is GetHistoryTempFall.
        /// </summary>
        private PERSON_TEMP_FALL GetTempFall(IEnumerable<FamilyMemberInfoInternal> personsInfo, int personId, DateTime onDate)
        {
            return personsInfo.Where(x => x.Id == personId).FirstOrDefault()
                .TempFall.Where(x => x.ARCHIVED == 0).FirstOrDefault();
        }
    }
}
