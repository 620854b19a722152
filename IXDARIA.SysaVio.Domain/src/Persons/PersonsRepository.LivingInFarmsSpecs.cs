/*
 * Builds LinqSpecs filters that select people living in farms, either by a farm address or by an
 * OKATO code prefix, for the current farm and for farm-history records still open on a given date.
 * The filters come in pairs for PersonWithDetails and PersonWithDetailsExtended.
 * GetLivingInFarmsByAddress applies two such filters to the rows from
 * GetPersonRegistrationAndFarmData and merges the results. It can then narrow them to people whose
 * registration or residence is still in effect on that date.
 */
using AutoMapper;
using LinqSpecs;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        private static Specification<PersonWithDetails> LivingInFarmsHistoryByAddressSpecifiaction(ADDRESS address,
            DateTime onDate)
        {
            // The hash is read into a local so the expression compares against a captured value
            // instead of touching the address object inside the query.
            var addressHashCode = address.HashCode;

            // A history record counts while its fall date is absent or later than onDate. If
            // FARM_FALL_DATE equals onDate the person is excluded, and if it is one day later they
            // are included.
            var result = new AdHocSpecification<PersonWithDetails>(x => x.FarmHistory != null &&
                                                                        (!x.FarmHistory.FARM_FALL_DATE.HasValue ||
                                                                         x.FarmHistory.FARM_FALL_DATE > onDate) &&
                                                                        x.FarmHistory.Farm.ADDRESS.HashCode ==
                                                                        addressHashCode);
            return result;
        }

        /// <summary>
        /// Matches only the person's current farm, with no date check: FARM_ID must be set and the
        /// farm address OKATO must start with the filter.
        /// </summary>
        private static Specification<PersonWithDetails> LivingInFarmsByOkatoSpecifiaction(string okato)
        {
            var okatoFilter = GetOkatoFilter(okato, true);

            var result = new AdHocSpecification<PersonWithDetails>(x => x.Person.FARM_ID.HasValue &&
                                                                        x.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO
                                                                            .StartsWith(okatoFilter));
            return result;
        }

        /// <summary>
        /// Combines the open-on-onDate history rule with an OKATO prefix match on the history
        /// record's own farm address rather than the current farm.
        /// </summary>
        private static Specification<PersonWithDetails> LivingInFarmsHistoryByOkatoSpecifiaction(string okato,
            DateTime onDate)
        {
            var okatoFilter = GetOkatoFilter(okato, true);
            var result = new AdHocSpecification<PersonWithDetails>(x => x.FarmHistory != null &&
                                                                        (!x.FarmHistory.FARM_FALL_DATE.HasValue ||
                                                                         x.FarmHistory.FARM_FALL_DATE > onDate) &&
                                                                        x.FarmHistory
                                                                            .Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO
                                                                            .StartsWith(okatoFilter)
            );
            return result;
        }

        /// <summary>
        /// Applies the same current-farm OKATO rule as LivingInFarmsByOkatoSpecifiaction, typed for
        /// PersonWithDetailsExtended.
        /// </summary>
        private static Specification<PersonWithDetailsExtended> LivingInFarmsAndDocByOkatoSpecifiaction(string okato)
        {
            var okatoFilter = GetOkatoFilter(okato, true);

            var result = new AdHocSpecification<PersonWithDetailsExtended>(x => x.Person.FARM_ID.HasValue &&
                                                                                x.Farm.ADDRESS.ADDRESS_ITEM
                                                                                    .ADDRESS_ITEM_OKATO.StartsWith(
                                                                                        okatoFilter));
            return result;
        }

        /// <summary>
        /// Applies the same history-and-OKATO rule as LivingInFarmsHistoryByOkatoSpecifiaction,
        /// typed for PersonWithDetailsExtended.
        /// </summary>
        private static Specification<PersonWithDetailsExtended> LivingInFarmsHistoryAndDocByOkatoSpecifiaction(
            string okato, DateTime onDate)
        {
            var okatoFilter = GetOkatoFilter(okato, true);
            var result = new AdHocSpecification<PersonWithDetailsExtended>(x => x.FarmHistory != null &&
                                                                                (!x.FarmHistory.FARM_FALL_DATE
                                                                                     .HasValue ||
                                                                                 x.FarmHistory.FARM_FALL_DATE >
                                                                                 onDate) &&
                                                                                x.FarmHistory
                                                                                    .Farm.ADDRESS.ADDRESS_ITEM
                                                                                    .ADDRESS_ITEM_OKATO.StartsWith(
                                                                                        okatoFilter)
            );
            return result;
        }


        private IQueryable<PersonWithDetails> GetLivingInFarmsByAddress(ADDRESS address, DateTime onDate,
            bool noDepartured)
        {
            // The first branch projects FarmHistory as null and the second keeps it. A person
            // matching both branches therefore yields two distinct rows, which Union does not
            // merge.
            var result = GetPersonRegistrationAndFarmData().Where(LivingInFarmsByAddressSpecifiaction(address, onDate))
                .Select(x => new PersonWithDetails()
                {
                    Person = x.Person,
                    Reg = x.Reg,
                    TempReg = x.TempReg,
                    Farm = x.Farm,
                    FarmHistory = null
                })
                .Union(GetPersonRegistrationAndFarmData()
                    .Where(LivingInFarmsHistoryByAddressSpecifiaction(address, onDate))
                    .Select(x => new PersonWithDetails()
                    {
                        Person = x.Person,
                        Reg = x.Reg,
                        TempReg = x.TempReg,
                        Farm = x.Farm,
                        FarmHistory = x.FarmHistory
                    }));
            result.ToArray();

            // With noDepartured set, a row is kept if any one of the three specifications below
            // holds, because they are OR-combined.
            if (noDepartured)
            {
                // Permanent registration is in effect when it has an address and started on or
                // before onDate, and its fall date is absent or after onDate.
                var specRegValid = new AdHocSpecification<PersonWithDetails>(x =>
                    x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
                    && (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate)
                                             && x.Reg.DATE_FROM.HasValue
                                             && x.Reg.DATE_FROM <= onDate);

                // Temporary registration needs DATE_FROM, DATE_TO and an address to be present,
                // and must have started by onDate with no actual departure on or before it.
                // DATE_TO itself is not compared with onDate.
                var specTempRegValid = new AdHocSpecification<PersonWithDetails>(x =>
                    x.TempReg.DATE_FROM.HasValue && x.TempReg.DATE_TO.HasValue && x.TempReg.ADDRESS_ID.HasValue
                    && (!x.TempReg.FACT_DEPT_DATE.HasValue || x.TempReg.FACT_DEPT_DATE > onDate)
                    && x.TempReg.DATE_FROM.HasValue
                    && x.TempReg.DATE_FROM <= onDate);

                // Covers people with no permanent registration in effect by onDate, where the
                // registration has no address or the farm is at the requested address. It also
                // requires that any registration fall date is after onDate.
                var specFactLivingLiving = new AdHocSpecification<PersonWithDetails>(x =>
                    (x.Reg.ADDRESS_ID == null || x.Farm.ADDRESS_ID == address.ADDRESS_ID)
                    && !(x.Reg.DATE_FROM.HasValue && x.Reg.ADDRESS_ID.HasValue
                         && x.Reg.DATE_FROM.HasValue
                         && x.Reg.DATE_FROM <= onDate)
                    && (!x.Reg.FALL_DATE.HasValue || x.Reg.FALL_DATE > onDate));

                // The combined specification is added to the still-unexecuted query, so the filter
                // runs as part of the same database query.
                result = result.Where(specRegValid | specTempRegValid | specFactLivingLiving);
            }

            return result;
        }
    }
}
