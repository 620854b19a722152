/*
 * Builds queries over persons tied to an address or an OKATO code, either on one date or arriving
 * or departing within a period, and returns them as deferred IQueryable for callers to extend.
 * Most queries start from GetPersonRegistrationAndFarmData and narrow it in a fixed order: a date,
 * registration-type and place filter, then a farm-by-place filter, then a death-date filter. In
 * the on-date methods, the Fact and FactNoDepartured types skip that chain and use
 * GetLivingInFarms instead. The PERSON-returning overloads project the detail rows down to
 * distinct, untracked persons.
 */
using System;
using System.Linq;
using System.Data.Entity;
using IXDARIA.SysaVio.Domain.Models;
using System.Linq.Expressions;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// Returns the whole PERSON set with no filter, and nothing runs against the database until
        /// the caller enumerates the query.
        /// </summary>
        public IQueryable<PERSON> All()
        {
            return Context.Set<PERSON>();
        }

        public PERSON GetById(int id)
        {
            // SingleOrDefault yields null when no row has this ID and throws if more than one row
            // does.
            return Context.Set<PERSON>().SingleOrDefault(x => x.ID == id);
        }

        public IQueryable<PersonWithDetails> GetPersonsWithDetails(ADDRESS address, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            // For FactNoDepartured the second argument to GetLivingInFarms is true, and for Fact
            // it is false.
            if (type == PersonRegistrationType.Fact || type == PersonRegistrationType.FactNoDepartured)
            {
                // Rows built here carry only Person and Farm, while Reg, TempReg and FarmHistory
                // are null, so code reading x.Reg on these results must allow for null.
                return GetLivingInFarms(address, onDate, type == PersonRegistrationType.FactNoDepartured)
                    .Select(x => new PersonWithDetails { Person = x, Reg = null, TempReg = null, Farm = x.Farm, FarmHistory = null });
            }

            var result = GetPersonRegistrationAndFarmData();

            // Each filter wraps the previous query and returns a new one, so this order decides
            // how the filters compose; dropping an assignment silently drops that filter.
            result = FilterByDateAndRegistrationTypeAndAddress(result, onDate, type, address, inFarm);
            result = FilterInFarmByAddress(result, address, inFarmByAddress);
            result = FilterByDeathDate(result, onDate);
            return result;
        }

        public IQueryable<PersonWithDetails> GetPersonsWithDetailsArrivedInPeriod(ADDRESS address, DateTime fromDate, DateTime toDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            var result = GetPersonRegistrationAndFarmData();

            result = FilterArrivedInPeriodAndRegistrationTypeAndAddress(result, fromDate, toDate, type, address, inFarm);
            result = FilterInFarmByAddress(result, address, inFarmByAddress);
            // The death-date filter is checked against fromDate, the start of the period, not
            // toDate.
            result = FilterByDeathDate(result, fromDate);
            return result;
        }

        public IQueryable<PersonWithDetails> GetPersonsWithDetailsDeparturedInPeriod(ADDRESS address, DateTime fromDate, DateTime toDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            var result = GetPersonRegistrationAndFarmData();

            result = FilterDeparturedInPeriodAndRegistrationTypeAndAddress(result, fromDate, toDate, type, address, inFarm);
            result = FilterInFarmByAddress(result, address, inFarmByAddress);
            result = FilterByDeathDate(result, fromDate);
            return result;
        }

        public IQueryable<PERSON> GetPersons(ADDRESS address, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            if (type == PersonRegistrationType.Fact || type == PersonRegistrationType.FactNoDepartured)
            {
                return GetLivingInFarms(address, onDate, type == PersonRegistrationType.FactNoDepartured);
            }

            // Distinct collapses a person who appears in several detail rows into one.
            // AsNoTracking returns entities the context does not track, so edits to them are not
            // saved through this context.
            return GetPersonsWithDetails(address, onDate, type, inFarm, inFarmByAddress).Select(x => x.Person).Distinct().AsNoTracking();
        }

        public IQueryable<PersonWithDetails> GetPersonsWithDetails(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true,
            bool isOnlyDead = false, bool includeFarm = false, bool includeFarmHistory = false)
        {
            // includeFarmHistory is checked before anything else, so it overrides the Fact branch
            // and every other flag, which are passed on to the history query.
            if (includeFarmHistory)
            {
                return GetPersonsWithDetailsAndFarmHistory(okato, onDate, type, inFarm, inFarmByAddress, needFilter, isOnlyDead, includeFarm);
            }

            if (type == PersonRegistrationType.Fact || type == PersonRegistrationType.FactNoDepartured)
            {
                return GetLivingInFarms(okato, onDate, type == PersonRegistrationType.FactNoDepartured)
                    .Select(x => new PersonWithDetails { Person = x, Reg = null, TempReg = null, Farm = x.Farm, FarmHistory = null });
            }

            var result = GetPersonRegistrationAndFarmData();

            result = FilterByDateAndRegistrationTypeAndOkato(result, onDate, type, okato, inFarm, needFilter);
            // The farm-by-OKATO filter is switched on when either inFarmByAddress or includeFarm
            // is true.
            result = FilterInFarmByOkato(result, okato, inFarmByAddress || includeFarm);
            // isOnlyDead swaps the death-date filter for FilterByDiedDate on the same onDate.
            result = isOnlyDead ? FilterByDiedDate(result, onDate) : FilterByDeathDate(result, onDate);
            return result;
        }

        /// <summary>
        /// The flags override type: forPerson alone gives Resident, forTempReg alone gives
        /// Temporary, and both give ResidentAndTemporary. With neither set, the caller's type is
        /// kept.
        /// </summary>
        public IQueryable<PersonWithDetails> GetPersonsWithDetailsArrivedInPeriod(string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false,
            bool forPerson = false, bool forTempReg = false)
        {
            // forPerson - прибытие по постоянной регистрации (PERSON_REGISTRATION), forTempReg - по временной.
            if (forPerson || forTempReg)
                type = forPerson && forTempReg ? PersonRegistrationType.ResidentAndTemporary
                    : forPerson ? PersonRegistrationType.Resident : PersonRegistrationType.Temporary;

            var result = GetPersonRegistrationAndFarmData();

            result = FilterArrivedInPeriodAndRegistrationTypeAndOkato(result, fromDate, toDate, type, okato, inFarm);
            result = FilterInFarmByOkato(result, okato, inFarmByAddress);
            result = FilterByDeathDate(result, fromDate);
            return result;
        }

        public IQueryable<PersonWithDetails> GetPersonsWithDetailsDeparturedInPeriod(string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            var result = GetPersonRegistrationAndFarmData();

            result = FilterDeparturedInPeriodAndRegistrationTypeAndOkato(result, fromDate, toDate, type, okato, inFarm);
            result = FilterInFarmByOkato(result, okato, inFarmByAddress);
            result = FilterByDeathDate(result, fromDate);
            return result;
        }

        public IQueryable<PERSON> GetPersons(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true)
        {
            if (type == PersonRegistrationType.Fact || type == PersonRegistrationType.FactNoDepartured)
            {
                // needFilter has no effect on this branch, because GetLivingInFarms does not
                // receive it.
                return GetLivingInFarms(okato, onDate, type == PersonRegistrationType.FactNoDepartured);
            }

            return GetPersonsWithDetails(okato, onDate, type, inFarm, inFarmByAddress, needFilter).Select(x => x.Person).Distinct().AsNoTracking();
        }

        public IQueryable<PERSON> GetPersonsWithBadReg(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true)
        {
            if (type == PersonRegistrationType.Fact || type == PersonRegistrationType.FactNoDepartured)
            {
                return GetLivingInFarms(okato, onDate, type == PersonRegistrationType.FactNoDepartured);
            }

            // Keeps only rows whose registration has a null FALL_DATE and an ARCHIVED value of 1.
            // The Fact types have already returned above, so Reg comes from the registration data
            // here.
            return GetPersonsWithDetails(okato, onDate, type, inFarm, inFarmByAddress, needFilter).Where(x => x.Reg.FALL_DATE == null && x.Reg.ARCHIVED == 1).Select(x => x.Person).Distinct().AsNoTracking();
        }

        public IQueryable<PersonWithWarInfo> GetPersonsWithWarInfo(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            // GroupJoin followed by SelectMany over DefaultIfEmpty gives left outer joins to war
            // cards and war registrations. A person with 2 cards and 3 registrations yields 2 × 3
            // = 6 rows, one for each pair. The final Where drops rows with no card, or with a card
            // lacking STUFF_ID, GROUP_ID or RESERVE_ID, so a card is required while WarReg may
            // still be null. Because GetPersons is used, the Fact types go through
            // GetLivingInFarms here too.
            return GetPersons(okato, onDate, type, inFarm, inFarmByAddress)
                .GroupJoin(
                    Context.Set<WAR_CARD>(),
                    p => p.ID,
                    wc => wc.PERSON_ID,
                    (p, wc) => new { Person = p, WarCard = wc }
                )
                .GroupJoin(
                    Context.Set<WAR_REGISTRATION>(),
                    p => p.Person.ID,
                    wr => wr.PERSON_ID,
                    (p, wr) => new { Person = p.Person, WarCard = p.WarCard, WarReg = wr }
                )
                .SelectMany(
                    x => x.WarCard.DefaultIfEmpty(),
                    (x, wc) => new { Person = x.Person, WarCard = wc, WarReg = x.WarReg }
                )
                .SelectMany(
                    y => y.WarReg.DefaultIfEmpty(),
                    (y, wr) => new PersonWithWarInfo
                    {
                        Person = y.Person,
                        WarCard = y.WarCard,
                        WarReg = wr
                    }
                )
                .Where(y => y.WarCard != null && y.WarCard.STUFF_ID.HasValue && y.WarCard.GROUP_ID.HasValue && y.WarCard.RESERVE_ID.HasValue);
        }
    }
}
