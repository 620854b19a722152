/*
 * Builds unexecuted person queries, choosing a path by registration type. Fact and
 * FactNoDepartured take the living-in-farms helpers with Reg and TempReg left null. Other types
 * narrow joined registration and farm rows through a chain of date/type, area, farm and death
 * filters. The Doc variants attach a document to each row, and GetBorn returns the distinct
 * persons born within a period.
 */
using AutoMapper;
using System;
using System.Linq;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;
using System.Linq.Expressions;
using LinqSpecs;
using System.Data.Entity;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository
    {
        #region Queries
        
        public IQueryable<PersonWithDetails> GetPersonsWithDetailsAndFarmHistory(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true,
            bool isOnlyDead = false, bool includeFarm = false, bool includeFarmHistory = true)
        {

            if (type == PersonRegistrationType.Fact || type == PersonRegistrationType.FactNoDepartured)
            {
                // The flag is true only for FactNoDepartured. FarmHistory is set to null when
                // includeFarmHistory is false.
                return GetLivingInFarmsAsPersonWithDetails(okato, onDate, type == PersonRegistrationType.FactNoDepartured).Select(x => new PersonWithDetails
                {
                    Person = x.Person,
                    Reg = null, 
                    TempReg = null,
                    Farm = x.Farm, 
                    FarmHistory = includeFarmHistory ? x.FarmHistory : null, 
                });
            }
            
            var q = GetPersonRegistrationAndFarmData();
            // Each filter takes the query and returns a narrowed one. includeFarm widens the farm
            // step the same way inFarmByAddress does, and isOnlyDead switches the last step to the
            // died-date filter.
            q = FilterByDateAndRegistrationTypeAndOkato(q, onDate, type, okato, inFarm, needFilter);
            q = FilterInFarmByOkato(q, okato, inFarmByAddress || includeFarm);
            q = isOnlyDead ? FilterByDiedDate(q, onDate) : FilterByDeathDate(q, onDate);

            return q;
        }

        public IQueryable<PersonWithDetailsExtended> GetPersonsWithDetailsAndFarmHistoryAndDoc(string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type)
        {
            // This method takes the living-in-farms path for every type. A row is kept if its
            // document has no distribution date, or if that date lies between fromDate and toDate,
            // both inclusive.
            var q = GetLivingInFarmsAsPersonWithDetailsAndDoc(okato, fromDate, toDate, type == PersonRegistrationType.FactNoDepartured).Where(x => !x.Doc.DISTRIB_DATE.HasValue || (x.Doc.DISTRIB_DATE >= fromDate && x.Doc.DISTRIB_DATE <= toDate));

            return q;
        }

        
        public IQueryable<PersonWithDetailsExtended> GetPersonsWithRegDetailsAndFarmHistoryAndDoc(string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            if (type == PersonRegistrationType.Fact||type==PersonRegistrationType.FactNoDepartured)
            {
                return GetLivingInFarmsAsPersonWithDetailsAndDoc(okato, fromDate, toDate, type==PersonRegistrationType.FactNoDepartured);
            }

            var q = GetPersonRegistrationAndFarmDataAndDoc();
            // toDate alone is the reference date here, so fromDate does not narrow this path.
            q = FilterByDateAndRegistrationTypeAndOkato(q, toDate, type, okato, inFarm);
            q = FilterInFarmByOkato(q, okato, inFarmByAddress);
            q = FilterByDeathDate(q, toDate);

            return q;
        }

        public IQueryable<PersonWithDetails> GetPersonsWithDetailsAndFarmHistory(ADDRESS address, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {

            if (type == PersonRegistrationType.Fact || type==PersonRegistrationType.FactNoDepartured)
            {
                // Same as the OKATO overload, but FarmHistory is always kept.
                return GetLivingInFarmsAsPersonWithDetails(address, onDate, type == PersonRegistrationType.FactNoDepartured).Select(x => new PersonWithDetails
                {
                    Person = x.Person,
                    Reg = null,
                    TempReg = null,
                    Farm = x.Farm,
                    FarmHistory = x.FarmHistory,
                });
            }

            var q = GetPersonRegistrationAndFarmData();
            q = FilterByDateAndRegistrationTypeAndAddress(q, onDate, type, address, inFarm);
            q = FilterInFarmByAddress(q, address, inFarmByAddress);
            q = FilterByDeathDate(q, onDate);

            return q;
        }

        public IQueryable<PERSON> GetBorn(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type, bool inFarm = false, bool needFilter = true)
        {
            var okatoFilter = GetOkatoFilter(okato, needFilter);

            // Only Fact skips the area prefilter; every other type, FactNoDepartured included, is
            // filtered with inFarm set to true.
            var q = type != PersonRegistrationType.Fact ? FilterByOkato(GetPersonRegistrationAndFarmData(), okato, inFarm:true) : GetPersonRegistrationAndFarmData();

            var resident =
                new AdHocSpecification<PersonWithDetails>(
                    x =>
                        x.Reg.DATE_FROM >= dateFrom && x.Reg.DATE_FROM <= dateTo);
            var temp =
                new AdHocSpecification<PersonWithDetails>(
                    x =>
                        x.TempReg.DATE_FROM >= dateFrom && x.TempReg.DATE_FROM <= dateTo);
            var fact = new AdHocSpecification<PersonWithDetails>(
                x =>
                    x.Person.BIRTHDATE >= dateFrom && x.Person.BIRTHDATE <= dateTo);

            // Because && binds tighter than ||, a row passes in one of two ways. Either the
            // person's current farm is in the area, or a farm history entry has a fall date
            // strictly after dateFrom and its farm is in the area.
            var inFarmFilter = new AdHocSpecification<PersonWithDetails>(
                x => x.Person.FARM_ID.HasValue && x.Person.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) ||
                     x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.FARM_FALL_DATE > dateFrom && x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)
                );
            Specification<PersonWithDetails> spec;
            // Every case requires a birthdate between dateFrom and dateTo inclusive, so a birth on
            // dateTo still matches. Resident also needs a resident registration starting in that
            // period, and ResidentAndTemporary accepts either registration kind. Fact and any
            // other type fall to the farm-based filter.
            switch (type)
            {
                case (PersonRegistrationType.ResidentAndTemporary):
                    spec = fact && (resident || temp);
                    q = q.Where(spec);
                    break;
                case (PersonRegistrationType.Resident):
                    spec = fact && resident;
                    q = q.Where(spec);
                    break;
                case (PersonRegistrationType.Temporary):
                    spec = fact && temp;
                    q = q.Where(spec);
                    break;
                default:
                    spec = fact && inFarmFilter;
                    q = q.Where(spec);
                    break;


            }
            // Applied on top of the type filter, using dateFrom.
            if (inFarm) q = q.Where(LivingInFarmsSpecifiaction(dateFrom));

            // Distinct returns each person once even if several joined rows match. AsNoTracking
            // keeps the results out of the context's change tracking.
            return q.Select(x => x.Person).Distinct().AsNoTracking();
        }
        #endregion
    }
}
