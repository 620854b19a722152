/*
 * Builds deferred Entity Framework queries that count population movement: people registered in a
 * date range within an area, then narrowed to births, deaths, arrivals or departures, plus a
 * lookup of a farm's person at a given date. GetRegistredOnDateRange yields PersonWithDetails rows
 * (person, registration view row, address item), which Arrived and Departured filter further,
 * while Born and Died take plain PERSON queries. Only GetFirstByFarmId executes anything; the
 * other methods return queries that run when enumerated.
 */
using System;
using System.Data.Entity;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        public IQueryable<PersonWithDetails> GetRegistredOnDateRange(DateTime datefrom, DateTime dateto, int regtype, string okato)
        {
            // The result serves as a prefix for StartsWith on the address item's OKATO code below.
            var okatoFilter = GetOkatoFilter(okato, true);

            // Each GroupJoin followed by SelectMany acts as an inner join, so a person without
            // registration rows, or a registration without a matching address item, drops out, and
            // a person with several registrations yields one row per registration.
            return Context.Set<PERSON>().Where(x => x.BIRTHDATE != null || x.BIRTHDATE < dateto)
                .GroupJoin(
                    Context.Set<VW_PERSON_REG_ADDRS>(),
                    x => x.ID,
                    v => v.person_id,
                    (x, v) => new { Person = x, vw = v })
                .SelectMany(
                    x => x.vw,
                    (x, view) => new { x, view })
                .GroupJoin(
                    Context.Set<ADDRESS_ITEM>(),
                    x => x.view.address_item_id,
                    a => a.ADDRESS_ITEM_ID,
                    (x, a) => new { x.x.Person, vw = x.view, ai = a })
                .SelectMany(
                    x => x.ai,
                    (x, a) => new PersonWithDetails
                    {
                        Person = x.Person,
                        vw = x.vw,
                        ai = a
                    })
                .Where(x => x.vw.DATE_FROM < dateto &&
                            x.vw.DATE_FROM != null &&
                            ((x.vw.DATE_TO != null &&
                             x.vw.DATE_TO > datefrom) ||
                             x.vw.DATE_TO == null))
                .Where(x => x.ai.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) && x.vw.regtype == regtype);
        }

        public IQueryable<PERSON> Born(IQueryable<PERSON> persons, DateTime datefrom, DateTime dateto, int regtype,
            string okato)
        {
            return persons.Where(x => x.BIRTHDATE >= datefrom && x.BIRTHDATE <= dateto);                
        }

        public IQueryable<PERSON> Died(IQueryable<PERSON> persons, DateTime datefrom, DateTime dateto, int regtype, string okato)
        {
            // Both bounds are inclusive, so a death exactly on datefrom or dateto counts.
            return persons.Where(x => x.DEATH_DATE != null && x.DEATH_DATE <= dateto &&  x.DEATH_DATE >= datefrom);
        }

        public IQueryable<PERSON> Arrived(IQueryable<PersonWithDetails> persons, DateTime datefrom, DateTime dateto)
        {
            // Arrival means the registration began within the inclusive range with newcomer reason
            // id 2.
            return persons.Where(x => x.vw.DATE_FROM >= datefrom && x.vw.DATE_FROM <= dateto && x.vw.newcomer_reason_id == 2)
                .Select(x=>x.Person);
        }

        public IQueryable<PERSON> Departured(IQueryable<PersonWithDetails> persons, DateTime datefrom, DateTime dateto)
        {
            return persons.Where(x => x.vw.DATE_TO <= dateto && x.vw.fall_reason_id == 2).Select(x => x.Person);
        }


        public PERSON GetFirstByFarmId(int? farmId, DateTime onDate)
        {
            // Checks farm history first: a relation 0 entry for this farm whose fall date is after
            // onDate.
            var personFromHistory = Context.Set<PERSON>().Select(x => new
            {
                Person = x,
                History = x.FarmHistory
            })
                .Where(x => x.History.Any(y => y.FARM_ID == farmId && y.RELATION_ID == 0 && y.FARM_FALL_DATE != null && y.FARM_FALL_DATE > onDate))
                .FirstOrDefault();

            if (personFromHistory != null)
            {
                return personFromHistory.Person;
            }
            else
            {
                // If history has no match, falls back to the person currently linked to the farm
                // with relation 0, and returns null when neither lookup finds anyone.
                var personFromTable = Context.Set<PERSON>().Where(x => x.Farm.ID == farmId && x.RELATION_ID == 0).FirstOrDefault();
                if (personFromTable != null)
                {
                    return personFromTable;
                }
            }

            return null;
        }
    }
}
