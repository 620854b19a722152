/*
 * Narrows a person query to those whose permanent and/or temporary registration began within an
 * inclusive date range at an address whose OKATO code starts with a prefix from GetOkatoFilter.
 * The registration type chooses which condition applies, and inFarm adds
 * LivingInFarmsSpecifiaction on top. Only the query is composed here; it runs when the caller
 * enumerates it.
 */
using System;
using System.Linq;
using System.Data.Entity;
using IXDARIA.SysaVio.Domain.Models;
using LinqSpecs;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        private IQueryable<PersonWithDetails> FilterArrivedInPeriodAndRegistrationTypeAndOkato(IQueryable<PersonWithDetails> persons,
                                                                                                DateTime fromDate,
                                                                                                DateTime toDate,
                                                                                                PersonRegistrationType type,
                                                                                                string okato,
                                                                                                bool inFarm)
        {
            // The prefix is computed once and shared by both specifications below.
            var okatoFilter = GetOkatoFilter(okato, true);

            // Both ends of the range are inclusive, so a registration dated exactly fromDate or
            // toDate matches; if toDate carries a midnight time, later times on that day are
            // excluded.
            Specification<PersonWithDetails> residentSpec =
                new AdHocSpecification<PersonWithDetails>(x => x.Reg.DATE_FROM.HasValue 
                            && x.Reg.ADDRESS_ID.HasValue
                            && x.Reg.DATE_FROM.HasValue 
                            && x.Reg.DATE_FROM >= fromDate 
                            && x.Reg.DATE_FROM <= toDate
                            && x.Reg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            // Unlike the resident rule, a temporary registration must also have an end date,
            // though that end date is not compared with the range.
            Specification<PersonWithDetails> temporarySpec =
                new AdHocSpecification<PersonWithDetails>(x => x.TempReg.DATE_FROM.HasValue 
                            && x.TempReg.DATE_TO.HasValue
                            && x.TempReg.ADDRESS_ID.HasValue
                            && x.TempReg.DATE_FROM.HasValue 
                            && x.TempReg.DATE_FROM >= fromDate
                            && x.TempReg.DATE_FROM <= toDate
                            && x.TempReg.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));

            switch (type)
            {
                case PersonRegistrationType.ResidentAndTemporary:
                    // LinqSpecs turns || into one OR predicate, so each person row is kept once if
                    // either registration qualifies.
                    persons = persons.Where(residentSpec || temporarySpec);
                    break;
                case PersonRegistrationType.Resident:
                    persons = persons.Where(residentSpec);
                    break;
                case PersonRegistrationType.Temporary:
                    persons = persons.Where(temporarySpec);
                    break;
                default:
                    // Any other value, including a number cast to the enum, is rejected.
                    throw new ArgumentOutOfRangeException("type", type, null);
            }

            if (inFarm)
            {
                // This is ANDed with the registration filter, and the farm check is evaluated as
                // of toDate.
                persons = persons.Where(this.LivingInFarmsSpecifiaction(toDate));
            }

            return persons;
        }
    }
}
