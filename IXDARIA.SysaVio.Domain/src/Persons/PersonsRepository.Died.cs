/*
 * Builds a query of persons whose death date lies within an inclusive date range, narrowed by
 * registration kind, an okato prefix and optionally farm residence. Fact starts from the raw
 * registration and farm rows, while other kinds are first passed through FilterByOkato. Ad hoc
 * specifications are joined with && and || into one predicate per kind. The result is projected to
 * distinct persons that are not tracked.
 */
using LinqSpecs;
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository, IRepository
    {
        public IQueryable<PERSON> GetDied(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type, bool inFarm = false, bool needFilter = true)
        {
            var okatoFilter = GetOkatoFilter(okato, needFilter);

            // Fact skips FilterByOkato and reaches the default case, where farmFilterForReg does
            // the okato narrowing against farm addresses instead.
            var result = type == PersonRegistrationType.Fact
                ? GetPersonRegistrationAndFarmData()
                : FilterByOkato(GetPersonRegistrationAndFarmData(), okato, false, true);

            var residentRegistrationSpec = new AdHocSpecification<PersonWithDetails>(
                x =>
                    x.Reg.ARCHIVED == 0
                    && x.Reg.FALL_DATE >= dateFrom
                    && x.Reg.FALL_DATE <= dateTo);

            var temporaryRegistrationSpec = new AdHocSpecification<PersonWithDetails>(
                x =>
                    x.Reg.ARCHIVED == 0
                    && x.TempReg.FACT_DEPT_DATE >= dateFrom
                    && x.TempReg.FACT_DEPT_DATE <= dateTo);

            var factRegistrationSpec = new AdHocSpecification<PersonWithDetails>(
                x =>
                    x.Person.DEATH_DATE >= dateFrom
                    && x.Person.DEATH_DATE <= dateTo);

            // && binds tighter than ||, so a row passes if the person has a farm whose address
            // okato starts with okatoFilter, or a farm history entry whose fall date is strictly
            // after dateFrom and whose farm address matches.
            var farmFilterForReg = new AdHocSpecification<PersonWithDetails>(
                x =>
                    x.Person.FARM_ID.HasValue
                    && x.Person.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)
                    || (x.FarmHistory.FARM_FALL_DATE.HasValue && x.FarmHistory.FARM_FALL_DATE > dateFrom
                        && x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)));

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    // The death date must be in range, and so must either the non-archived
                    // resident fall date or the temporary departure date.
                    result = result.Where(factRegistrationSpec && (residentRegistrationSpec || temporaryRegistrationSpec));
                    break;
                case PersonRegistrationType.Resident:
                    result = result.Where(factRegistrationSpec && residentRegistrationSpec);
                    break;
                case PersonRegistrationType.Temporary:
                    result = result.Where(factRegistrationSpec && temporaryRegistrationSpec);
                    break;
                default:
                    result = result.Where(factRegistrationSpec && farmFilterForReg);
                    break;
            }

            // This is applied on top of whichever registration filter the switch chose.
            if (inFarm)
            {
                result = result.Where(LivingInFarmsSpecifiaction(dateFrom));
            }

            // Distinct removes repeated persons when several rows for the same person match.
            return result
                .Select(x => x.Person)
                .Distinct()
                .AsNoTracking();
        }
    }
}
