/*
 * Builds LINQ specifications that narrow person queries by date, registration type and place.
 * Place is given either as an OKATO code turned into a StartsWith prefix or as an address
 * HashCode. Each filter builds a resident and a temporary registration specification. A switch,
 * its own or FilterInPeriod's, then picks one or both by PersonRegistrationType and optionally
 * adds farm membership. Only IQueryable expressions are composed here; no query runs until the
 * caller enumerates the result.
 */
using System;
using System.Linq;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository
    {
        /// <summary>
        /// Фильтр ОКАТО (как в FarmSpecifications).
        /// </summary>
        private static string GetOkatoFilter(string okato, bool needFilter = true)
        {
            var filter = new Okato(okato);

            // needFilter matters only for the moscowFilter code. With false, every code including
            // that one gets AsFilter; with true, only moscowFilter gets ToString instead.
            if (!needFilter)
            {
                return filter.AsFilter();
            }

            // This is an exact comparison against the raw input string, not against the Okato
            // object.
            const string moscowFilter = "32419000000";
            if (okato.Equals(moscowFilter))
            {
                return filter.ToString();
            }

            return filter.AsFilter();
        }

        /// <summary>
        /// Член хозяйства на дату: текущее хозяйство или запись истории, не закрытая к onDate.
        /// </summary>
        private Specification<PersonWithDetails> LivingInFarmsSpecifiaction(DateTime onDate)
        {
            // True for a current farm (FARM_ID set) whatever onDate is. Otherwise a history row
            // must exist with no FARM_FALL_DATE, or one after onDate. The && binds tighter than
            // ||, so the date test guards only the history branch. A fall date one day after
            // onDate passes; a fall date equal to onDate fails, because the test is strict.
            return new AdHocSpecification<PersonWithDetails>(x => x.Person.FARM_ID.HasValue ||
                                                                  x.FarmHistory != null &&
                                                                  (!x.FarmHistory.FARM_FALL_DATE.HasValue ||
                                                                   x.FarmHistory.FARM_FALL_DATE > onDate));
        }

        /// <summary>
        /// Текущее хозяйство по адресу; как и в LivingInFarmsByOkatoSpecifiaction, у текущей
        /// принадлежности нет даты, onDate проверяется только в истории.
        /// </summary>
        private static Specification<PersonWithDetails> LivingInFarmsByAddressSpecifiaction(ADDRESS address,
            DateTime onDate)
        {
            // The hash is read once and captured, so the query compares the farm address's
            // HashCode against a constant rather than an address id.
            var addressHashCode = address.HashCode;

            return new AdHocSpecification<PersonWithDetails>(x => x.Person.FARM_ID.HasValue &&
                                                                  x.Farm.ADDRESS.HashCode == addressHashCode);
        }

        private IQueryable<PersonWithDetails> GetLivingInFarmsByOkato(string okato, DateTime onDate, bool noDepartured)
        {
            // Used only by specFactLivingLiving below.
            var okatoFilter = GetOkatoFilter(okato, true);

            // Two branches are combined with Union. Current members are projected with FarmHistory
            // forced to null; history members matched for onDate keep their FarmHistory.
            var result = GetPersonRegistrationAndFarmData().Where(LivingInFarmsByOkatoSpecifiaction(okato))
                .Select(x => new PersonWithDetails()
                {
                    Person = x.Person,
                    Reg = x.Reg,
                    TempReg = x.TempReg,
                    Farm = x.Farm,
                    FarmHistory = null
                })
                .Union(GetPersonRegistrationAndFarmData()
                    .Where(LivingInFarmsHistoryByOkatoSpecifiaction(okato, onDate))
                    .Select(x => new PersonWithDetails()
                    {
                        Person = x.Person,
                        Reg = x.Reg,
                        TempReg = x.TempReg,
                        Farm = x.Farm,
                        FarmHistory = x.FarmHistory
                    }));

            // Keeps persons who, on onDate, hold a valid resident registration, a valid temporary
            // one, or match specFactLivingLiving. The three are joined with the specification |
            // operator.
            if (noDepartured)
            {
                var specRegValid = new AdHocSpecification<PersonWithDetails>(x =>
                    x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
                    && (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate)
                    && x.Reg.DATE_FROM <= onDate);

                // Unlike the registration filters below, DATE_TO must exist but is not compared
                // with onDate, and the temporary address gets no OKATO test.
                var specTempRegValid = new AdHocSpecification<PersonWithDetails>(x =>
                    x.TempReg.DATE_FROM.HasValue && x.TempReg.DATE_TO.HasValue && x.TempReg.ADDRESS_ID.HasValue
                    && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > onDate)
                    && x.TempReg.DATE_FROM <= onDate);

                // Covers persons with no resident registration started by onDate. Either there is
                // no registration address or the farm address lies inside the OKATO prefix, and
                // the fall date is empty or after onDate.
                var specFactLivingLiving = new AdHocSpecification<PersonWithDetails>(x =>
                    (x.Reg.ADDRESS_ID == null || x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter))
                    && !(x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue && x.Reg.DATE_FROM <= onDate)
                    && (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate));

                result = result.Where(specRegValid | specTempRegValid | specFactLivingLiving);
            }

            return result;
        }

        private IQueryable<PersonWithDetails> FilterByDateAndRegistrationTypeAndOkato(
            IQueryable<PersonWithDetails> persons, DateTime onDate, PersonRegistrationType type, string okato, bool inFarm, bool needFilter = true)
        {
            var okatoFilter = GetOkatoFilter(okato, needFilter);

            // A resident registration counts on onDate when it has a start date and an address,
            // started on or before onDate, and has no fall date or one after onDate. Its address
            // OKATO must also begin with the filter. Example: started on day 1 and fell on day 10,
            // it counts for onDate day 1 through day 9.
            Specification<PersonWithDetails> forResidentRegistration = new AdHocSpecification<PersonWithDetails>(x =>
                x.Reg.DATE_FROM.HasValue &&
                x.Reg.ADDRESS_ID.HasValue &&
                (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate) &&
                x.Reg.DATE_FROM <= onDate &&
                x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            // Both plan ends are inclusive, DATE_FROM <= onDate <= DATE_TO, while the actual
            // departure must be strictly after onDate. Example: from day 1 to day 30 with
            // departure on day 20 counts for days 1 to 19.
            Specification<PersonWithDetails> forTempRegistration = new AdHocSpecification<PersonWithDetails>(x =>
                x.TempReg.DATE_FROM.HasValue &&
                x.TempReg.DATE_TO.HasValue &&
                x.TempReg.ADDRESS_ID.HasValue &&
                (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > onDate) &&
                x.TempReg.DATE_FROM <= onDate &&
                x.TempReg.DATE_TO >= onDate &&
                x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    persons = persons.Where(forResidentRegistration || forTempRegistration);
                    break;
                case PersonRegistrationType.Resident:
                    persons = persons.Where(forResidentRegistration);
                    break;
                case PersonRegistrationType.Temporary:
                    persons = persons.Where(forTempRegistration);
                    break;
                default:
                    // Any other enum value throws rather than returning an unfiltered query.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            // Farm membership is checked on the same onDate, after the registration filter.
            if (inFarm)
            {
                persons = persons.Where(LivingInFarmsSpecifiaction(onDate));
            }

            return persons;
        }

        /// <summary>
        /// Same registration rules for the extended projection. The farm test is written inline
        /// because LivingInFarmsSpecifiaction is typed for PersonWithDetails.
        /// </summary>
        private IQueryable<PersonWithDetailsExtended> FilterByDateAndRegistrationTypeAndOkato(
            IQueryable<PersonWithDetailsExtended> persons, DateTime onDate, PersonRegistrationType type, string okato, bool inFarm, bool needFilter = true)
        {
            var okatoFilter = GetOkatoFilter(okato, needFilter);

            Specification<PersonWithDetailsExtended> forResidentRegistration = new AdHocSpecification<PersonWithDetailsExtended>(x =>
                x.Reg.DATE_FROM.HasValue &&
                x.Reg.ADDRESS_ID.HasValue &&
                (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate) &&
                x.Reg.DATE_FROM <= onDate &&
                x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            Specification<PersonWithDetailsExtended> forTempRegistration = new AdHocSpecification<PersonWithDetailsExtended>(x =>
                x.TempReg.DATE_FROM.HasValue &&
                x.TempReg.DATE_TO.HasValue &&
                x.TempReg.ADDRESS_ID.HasValue &&
                (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > onDate) &&
                x.TempReg.DATE_FROM <= onDate &&
                x.TempReg.DATE_TO >= onDate &&
                x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    persons = persons.Where(forResidentRegistration || forTempRegistration);
                    break;
                case PersonRegistrationType.Resident:
                    persons = persons.Where(forResidentRegistration);
                    break;
                case PersonRegistrationType.Temporary:
                    persons = persons.Where(forTempRegistration);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            if (inFarm)
            {
                // Same condition as LivingInFarmsSpecifiaction, restated for
                // PersonWithDetailsExtended.
                persons = persons.Where(x => x.Person.FARM_ID.HasValue ||
                                             x.FarmHistory != null &&
                                             (!x.FarmHistory.FARM_FALL_DATE.HasValue || x.FarmHistory.FARM_FALL_DATE > onDate));
            }

            return persons;
        }

        /// <summary>
        /// Регистрация прекращена в периоде [fromDate, toDate] по адресу с префиксом ОКАТО.
        /// </summary>
        private IQueryable<PersonWithDetails> FilterDeparturedInPeriodAndRegistrationTypeAndOkato(IQueryable<PersonWithDetails> persons,
            DateTime fromDate, DateTime toDate, PersonRegistrationType type, string okato, bool inFarm)
        {
            // A departure counts when it falls in [fromDate, toDate], both ends inclusive.
            var okatoFilter = GetOkatoFilter(okato, true);

            // A null FALL_DATE fails both comparisons, so only ended resident registrations pass.
            Specification<PersonWithDetails> residentSpec =
                new AdHocSpecification<PersonWithDetails>(x => x.Reg.ADDRESS_ID.HasValue
                            && x.Reg.FALL_DATE >= fromDate
                            && x.Reg.FALL_DATE <= toDate
                            && x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            // Either the actual departure or the planned end DATE_TO in the period is enough. For
            // example, a DATE_TO after the period still matches if FACT_DEPT_DATE lies inside it.
            Specification<PersonWithDetails> temporarySpec =
                new AdHocSpecification<PersonWithDetails>(x => x.TempReg.ADDRESS_ID.HasValue
                            && ((x.TempReg.FACT_DEPT_DATE >= fromDate && x.TempReg.FACT_DEPT_DATE <= toDate)
                                || (x.TempReg.DATE_TO >= fromDate && x.TempReg.DATE_TO <= toDate))
                            && x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            // Departures check farm membership at fromDate.
            return FilterInPeriod(persons, type, residentSpec, temporarySpec, inFarm, fromDate);
        }

        /// <summary>
        /// Arrivals are registrations whose DATE_FROM lies in [fromDate, toDate] at an address with
        /// the same HashCode.
        /// </summary>
        private IQueryable<PersonWithDetails> FilterArrivedInPeriodAndRegistrationTypeAndAddress(IQueryable<PersonWithDetails> persons,
            DateTime fromDate, DateTime toDate, PersonRegistrationType type, ADDRESS address, bool inFarm)
        {
            var addressHashCode = address.HashCode;

            Specification<PersonWithDetails> residentSpec =
                new AdHocSpecification<PersonWithDetails>(x => x.Reg.ADDRESS_ID.HasValue
                            && x.Reg.DATE_FROM >= fromDate
                            && x.Reg.DATE_FROM <= toDate
                            && x.Reg.ADDRESS.HashCode == addressHashCode);

            // Temporary arrivals also need a DATE_TO; the resident side does not.
            Specification<PersonWithDetails> temporarySpec =
                new AdHocSpecification<PersonWithDetails>(x => x.TempReg.DATE_TO.HasValue
                            && x.TempReg.ADDRESS_ID.HasValue
                            && x.TempReg.DATE_FROM >= fromDate
                            && x.TempReg.DATE_FROM <= toDate
                            && x.TempReg.ADDRESS.HashCode == addressHashCode);

            // Arrivals check farm membership at toDate, the end of the period.
            return FilterInPeriod(persons, type, residentSpec, temporarySpec, inFarm, toDate);
        }

        private IQueryable<PersonWithDetails> FilterDeparturedInPeriodAndRegistrationTypeAndAddress(IQueryable<PersonWithDetails> persons,
            DateTime fromDate, DateTime toDate, PersonRegistrationType type, ADDRESS address, bool inFarm)
        {
            var addressHashCode = address.HashCode;

            // Same period rules as the OKATO departures, matched by address HashCode instead of an
            // OKATO prefix.
            Specification<PersonWithDetails> residentSpec =
                new AdHocSpecification<PersonWithDetails>(x => x.Reg.ADDRESS_ID.HasValue
                            && x.Reg.FALL_DATE >= fromDate
                            && x.Reg.FALL_DATE <= toDate
                            && x.Reg.ADDRESS.HashCode == addressHashCode);

            Specification<PersonWithDetails> temporarySpec =
                new AdHocSpecification<PersonWithDetails>(x => x.TempReg.ADDRESS_ID.HasValue
                            && ((x.TempReg.FACT_DEPT_DATE >= fromDate && x.TempReg.FACT_DEPT_DATE <= toDate)
                                || (x.TempReg.DATE_TO >= fromDate && x.TempReg.DATE_TO <= toDate))
                            && x.TempReg.ADDRESS.HashCode == addressHashCode);

            // Like the OKATO departures, farm membership is checked at fromDate.
            return FilterInPeriod(persons, type, residentSpec, temporarySpec, inFarm, fromDate);
        }

        /// <summary>
        /// Отбор по виду регистрации; принадлежность хозяйству проверяется на farmDate.
        /// </summary>
        private IQueryable<PersonWithDetails> FilterInPeriod(IQueryable<PersonWithDetails> persons, PersonRegistrationType type,
            Specification<PersonWithDetails> residentSpec, Specification<PersonWithDetails> temporarySpec, bool inFarm, DateTime farmDate)
        {
            // Applies the pair chosen by type. Each caller decides which date is passed as
            // farmDate.
            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    persons = persons.Where(residentSpec || temporarySpec);
                    break;
                case PersonRegistrationType.Resident:
                    persons = persons.Where(residentSpec);
                    break;
                case PersonRegistrationType.Temporary:
                    persons = persons.Where(temporarySpec);
                    break;
                default:
                    // Any other enum value throws rather than leaving the query unfiltered.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            if (inFarm)
            {
                persons = persons.Where(LivingInFarmsSpecifiaction(farmDate));
            }

            return persons;
        }
    }
}
