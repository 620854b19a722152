/*
 * Builds deferred Entity Framework queries for persons who arrived in or departed from an area
 * within a date range. Both methods start from joined person, registration and farm rows and
 * narrow them by the okato code. They then apply date-and-reason specifications chosen by
 * registration type, optionally keep only farm residents, and project the rows to distinct
 * untracked persons. Nothing runs against the database until the caller enumerates the result.
 */
using System;
using System.Linq;
using System.Data.Entity;

namespace IXDARIA.SysaVio.Domain.Persons
{
    using System.Linq.Expressions;
    using IXDARIA.SysaVio.Data;
    using IXDARIA.SysaVio.Domain.Abstractions;
    using IXDARIA.SysaVio.Domain.Models;
    using LinqSpecs;

    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        public IQueryable<PERSON> GetArrived(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type, bool inFarm = false, bool needFilter = true)
        {
            // Both date bounds are inclusive, so a permanent registration dated exactly dateTo
            // still counts; only rows with newcomer reason id 2 match.
            var registrationPredicate = (new AdHocSpecification<PersonWithDetails>
                (x => (x.Reg.DATE_FROM >= dateFrom && x.Reg.DATE_FROM <= dateTo) &&
                      x.Reg.NEWCOMER_REASON_ID == (int?)2)
                    );
            var tempRegistrationPredicate = (new AdHocSpecification<PersonWithDetails>
                (x => (x.TempReg.DATE_FROM >= dateFrom && x.TempReg.DATE_FROM <= dateTo) &&
                      x.TempReg.NEWCOMER_REASON_ID == (int?)2)
                    );

            var query = FilterByOkato(GetPersonRegistrationAndFarmData(), okato, false, needFilter);

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    // LinqSpecs overloads || to merge both expression trees into a single OR, so
                    // the combined filter still translates to SQL.
                    query = query.Where(registrationPredicate || tempRegistrationPredicate);
                    break;
                case PersonRegistrationType.Resident:
                    query = query.Where(registrationPredicate);
                    break;
                case PersonRegistrationType.Temporary:
                    query = query.Where(tempRegistrationPredicate);
                    break;
                default:
                    // Types other than these three raise an exception here rather than returning
                    // an unfiltered query.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            // Farm residence is checked against dateFrom, not dateTo.
            if (inFarm)
                query = query.Where(LivingInFarmsSpecifiaction(dateFrom));

            // Distinct collapses repeated rows for one person, and AsNoTracking keeps the returned
            // entities out of the context's change tracker.
            var model = query.Select(x => x.Person)
                .Distinct()
                .AsNoTracking();

            return model;
        }

        public IQueryable<PERSON> GetDepartured(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type, bool inFarm = false, bool needFilter = true)
        {
            // Computed up front because the farm predicate uses it as a StartsWith prefix on the
            // farm address okato.
            var okatoFilter = GetOkatoFilter(okato, needFilter);

            var registrationPredicate = (new AdHocSpecification<PersonWithDetails>
                (x => (x.Reg.FALL_DATE >= dateFrom && x.Reg.FALL_DATE <= dateTo) &&
                      x.Reg.FALL_REASON_ID == (int?)2)
                    );
            // A temporary registration counts as a departure when either its actual departure date
            // or its DATE_TO falls within the range; no reason id is checked.
            var tempRegistrationPredicate = (new AdHocSpecification<PersonWithDetails>
                (x =>
                            (x.TempReg.FACT_DEPT_DATE >= dateFrom && x.TempReg.FACT_DEPT_DATE <= dateTo) ||
                            (x.TempReg.DATE_TO >= dateFrom && x.TempReg.DATE_TO <= dateTo))
                );
            // The lower bound is exclusive here: a farm fall date equal to dateFrom is skipped,
            // while one equal to dateTo is kept.
            var farmPredicate = (new AdHocSpecification<PersonWithDetails>
                (x =>
                            x.FarmHistory.FARM_FALL_DATE.HasValue &&
                            x.FarmHistory.FARM_FALL_DATE > dateFrom && x.FarmHistory.FARM_FALL_DATE <= dateTo &&
                            x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter))
                );

            IQueryable<PersonWithDetails> query = null;
            switch (type)
            {
                // Fact skips FilterByOkato, so the area is matched only by the farm predicate's
                // address prefix.
                case PersonRegistrationType.Fact:
                    query = GetPersonRegistrationAndFarmData();
                    break;
                default:
                    query = FilterByOkato(GetPersonRegistrationAndFarmData(), okato, false, true);
                    break;
            }

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    query = query.Where(registrationPredicate || tempRegistrationPredicate);
                    break;
                case PersonRegistrationType.Resident:
                    query = query.Where(registrationPredicate);
                    break;
                case PersonRegistrationType.Temporary:
                    query = query.Where(tempRegistrationPredicate);
                    break;
                default:
                    // Fact, and any type not listed above, is filtered by farm departures.
                    query = query.Where(farmPredicate);
                    break;
            }

            if (inFarm)
                query = query.Where(LivingInFarmsSpecifiaction(dateFrom));

            var model = query.Select(x => x.Person)
                .Distinct()
                .AsNoTracking();

            return model;
        }
    }
}
