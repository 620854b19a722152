/*
 * Private query filters that the repository chains onto person projections before running them:
 * alive or dead on a date, a location-code prefix, an address hash, and a registration active on a
 * date. Each method only adds Where clauses to the IQueryable it receives and returns the result,
 * so nothing runs until the caller enumerates it. Chained Where calls are ANDed, so the farm
 * conditions behind the inFarm flag narrow the registration match rather than widen it. The date
 * filter builds LinqSpecs specifications that are combined by registration type and then applied
 * as ordinary predicates.
 */
using AutoMapper;
using LinqSpecs;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        private IQueryable<PersonWithDetails> FilterByDeathDate(IQueryable<PersonWithDetails> persons, DateTime onDate)
        {
            // Keeps people with no death date or one strictly after onDate, so a death on onDate
            // itself counts as already dead.
            return persons.Where(x => !x.Person.DEATH_DATE.HasValue || x.Person.DEATH_DATE > onDate);
        }

        /// <summary>
        /// Только умершие к onDate (включительно) - обратное FilterByDeathDate.
        /// </summary>
        private IQueryable<PersonWithDetails> FilterByDiedDate(IQueryable<PersonWithDetails> persons, DateTime onDate)
        {
            // Exact complement of FilterByDeathDate: a death date equal to onDate passes here and
            // fails there, so together the two split every person with no overlap.
            return persons.Where(x => x.Person.DEATH_DATE.HasValue && x.Person.DEATH_DATE <= onDate);
        }

        /// <summary>
        /// Same predicate as the PersonWithDetails overload, repeated because each projection type
        /// needs its own typed expression.
        /// </summary>
        private IQueryable<PersonWithWarInfoExtended> FilterByDeathDate(IQueryable<PersonWithWarInfoExtended> persons, DateTime onDate)
        {
            return persons.Where(x => !x.Person.DEATH_DATE.HasValue || x.Person.DEATH_DATE > onDate);
        }

        private IQueryable<PersonWithDetailsExtended> FilterByDeathDate(IQueryable<PersonWithDetailsExtended> persons, DateTime onDate)
        {
            return persons.Where(x => !x.Person.DEATH_DATE.HasValue || x.Person.DEATH_DATE > onDate);
        }

        /// <summary>
        /// When needFilter is false the prefix comes from Okato(okato).AsFilter(); otherwise it
        /// comes from GetOkatoFilter(okato, true).
        /// </summary>
        private IQueryable<PersonWithDetails> FilterByOkato(IQueryable<PersonWithDetails> persons, String okato, bool inFarm, bool needFilter = true)
        {
            var okatoFilter = okato;
            if (!needFilter)
            {
                okatoFilter = new Okato(okato).AsFilter();
            } 
            else 
            {
                okatoFilter = GetOkatoFilter(okato, true);
            }
            // A person passes if either the permanent or the temporary registration address has an
            // OKATO code starting with the prefix.
            persons = persons.Where(x => x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) ||
                                                  x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            // With inFarm the same prefix must also match the farm on the person record (FARM_ID
            // set) or a farm-history entry with no FARM_FALL_DATE. This is ANDed with the
            // registration match above.
            if (inFarm)
            {
                persons = persons.Where(x => (
                                x.Person.FARM_ID.HasValue && x.Person.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)) ||
                                (!x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)));
            }

            return persons;
        }

        /// <summary>
        /// Applies only the farm condition and skips the registration match. With inFarm false the
        /// query comes back unchanged, although the prefix is still computed.
        /// </summary>
        private IQueryable<PersonWithDetails> FilterInFarmByOkato(IQueryable<PersonWithDetails> persons, String okato, bool inFarm)
        {
            var okatoFilter = GetOkatoFilter(okato, true);

            if (inFarm)
            {
                persons = persons.Where(x => (
                                x.Person.FARM_ID.HasValue && x.Person.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)) ||
                                (!x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)));
            }

            return persons;
        }

        /// <summary>
        /// Same as the overload above, for the extended projection.
        /// </summary>
        private IQueryable<PersonWithDetailsExtended> FilterInFarmByOkato(IQueryable<PersonWithDetailsExtended> persons, String okato, bool inFarm)
        {
            var okatoFilter = GetOkatoFilter(okato, true);

            if (inFarm)
            {
                persons = persons.Where(x => (
                                x.Person.FARM_ID.HasValue && x.Person.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)) ||
                                (!x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)));
            }

            return persons;
        }

        private IQueryable<PersonWithDetails> FilterByAddress(IQueryable<PersonWithDetails> persons, ADDRESS address, bool inFarm)
        {
            // The hash is read into a local once, so every comparison below uses the same plain
            // value.
            var addressHashCode = address.HashCode;
            // Matches either registration address by hash equality only; two different addresses
            // with the same hash would both match.
            persons = persons.Where(x => x.Reg.ADDRESS.HashCode == addressHashCode ||
                                         x.TempReg.ADDRESS.HashCode == addressHashCode);

            if (inFarm)
            {
                persons = persons.Where(x => (
                                x.Person.FARM_ID.HasValue && x.Person.Farm.ADDRESS.HashCode == addressHashCode) ||
                                (!x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.Farm.ADDRESS.HashCode == addressHashCode));
            }

            return persons;
        }

        /// <summary>
        /// Farm-only counterpart of FilterByAddress, with no registration check. It returns the
        /// input unchanged when inFarm is false.
        /// </summary>
        private IQueryable<PersonWithDetails> FilterInFarmByAddress(IQueryable<PersonWithDetails> persons, ADDRESS address, bool inFarm)
        {
            var addressHashCode = address.HashCode;

            if (inFarm)
            {
                persons = persons.Where(x => (
                                x.Person.FARM_ID.HasValue && x.Person.Farm.ADDRESS.HashCode == addressHashCode) ||
                                (!x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.Farm.ADDRESS.HashCode == addressHashCode));
            }

            return persons;
        }

        private IQueryable<PersonWithDetails> FilterByDateAndRegistrationTypeAndAddress(
            IQueryable<PersonWithDetails> persons, DateTime onDate, PersonRegistrationType type, ADDRESS address, bool inFarm)
        {
            var addressHashCode = address.HashCode;

            // A permanent registration is active on onDate when it started on or before that day
            // and has no FALL_DATE or one after it. Falling on onDate makes it inactive.
            Specification<PersonWithDetails> forResidentRegistration = new AdHocSpecification<PersonWithDetails>(x =>
                                                              x.Reg.DATE_FROM.HasValue &&
                                                              x.Reg.ADDRESS_ID.HasValue &&
                                                              (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate) &&
                                                              x.Reg.DATE_FROM <= onDate &&
                                                              x.Reg.ADDRESS.HashCode == addressHashCode);

            // The temporary window is inclusive at both ends. For example, DATE_FROM on day 1 and
            // DATE_TO on day 10 match when onDate is day 10. An actual departure (FACT_DEPT_DATE)
            // on day 10 still excludes the person, because it must be strictly later than onDate.
            Specification<PersonWithDetails> forTempRegistration = new AdHocSpecification<PersonWithDetails>(x =>
                                                          x.TempReg.DATE_FROM.HasValue &&
                                                          x.TempReg.DATE_TO.HasValue &&
                                                          x.TempReg.ADDRESS_ID.HasValue &&
                                                          (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > onDate) &&
                                                          x.TempReg.DATE_FROM <= onDate &&
                                                          x.TempReg.DATE_TO >= onDate &&
                                                          x.TempReg.ADDRESS.HashCode == addressHashCode);

            // Requires the same active temporary registration, but does not compare its address.
            // The hash is checked against the person's own farm address instead, and a person with
            // no FARM_ID is excluded.
            Specification<PersonWithDetails> forAnyTempRegistration = new AdHocSpecification<PersonWithDetails>(x =>
                                                          x.TempReg.DATE_FROM.HasValue &&
                                                          x.TempReg.DATE_TO.HasValue &&
                                                          x.TempReg.ADDRESS_ID.HasValue &&
                                                          (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > onDate) &&
                                                          x.TempReg.DATE_FROM <= onDate &&
                                                          x.TempReg.DATE_TO >= onDate &&
                                                          x.Person.FARM_ID.HasValue &&
                                                          x.Person.Farm.ADDRESS.HashCode == addressHashCode);

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    // The || between specifications yields one OR-ed predicate, so a person
                    // matches through either registration.
                    persons = persons.Where(forResidentRegistration || forTempRegistration);
                    break;
                case PersonRegistrationType.Resident:
                    persons = persons.Where(forResidentRegistration);
                    break;
                case PersonRegistrationType.Temporary:
                    persons = persons.Where(forTempRegistration);
                    break;
                case PersonRegistrationType.ByAnyTemporaryAddress:
                    persons = persons.Where(forAnyTempRegistration);
                    break;
                default:
                    // Any enum value not listed, including undefined numeric ones, is rejected
                    // here rather than returning the query unfiltered.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            if (inFarm)
            {
                // Adds the farm-residence condition for the same onDate on top of the registration
                // match.
                persons = persons.Where(LivingInFarmsSpecifiaction(onDate));
            }

            return persons;
        }
    }
}
