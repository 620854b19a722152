/*
 * Builds a deferred query of living persons for a territory code and period. It unites the persons
 * from GetRegistredOnDate with living persons whose farm address lies in that territory and whose
 * address-view row has no registration.
 */
using System;
using System.Linq;
using System.Data.Entity;

using AutoMapper;
using LinqSpecs;

using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        public IQueryable<PersonWithDetails> AllLiving(DateTime datefrom, DateTime dateto, int regtype, string okato, bool infarm)
        {
            string okatoFilter = GetOkatoFilter(okato, true);
            IQueryable<PersonWithDetails> returned = GetRegistredOnDate(datefrom, dateto, regtype, okato, infarm); //Registred persons
            // Alive means no death date, or one after dateto; a person with no birth date is
            // excluded.
            IQueryable<PERSON> not_registred = Context.Set<PERSON>().Where(x => (x.DEATH_DATE == null || x.DEATH_DATE > dateto) && (x.BIRTHDATE != null && x.BIRTHDATE < dateto));
            // Each GroupJoin followed by SelectMany without DefaultIfEmpty acts as an inner join,
            // so persons lacking a view row, farm, farm address or address item drop out. The
            // territory is taken from the farm's address.
            var on_query_v = not_registred
                             .GroupJoin(Context.Set<VW_PERSON_REG_ADDRS>(), x => x.ID, v => v.person_id, (x, v) => new { Person = x, vw = v })
                             .SelectMany(x => x.vw, (x, view) => new { x, view })
                             .GroupJoin(Context.Set<PKNIGA_FARMS>(), x => x.x.Person.FARM_ID, pf => pf.ID, (x, pf) => new { x.x.Person, vw = x.view, farm = pf })
                             .SelectMany(x => x.farm, (x, pf) => new { x, pf })
                             .GroupJoin(Context.Set<ADDRESS>(), x => x.pf.ADDRESS_ID, a => a.ADDRESS_ID, (x, a) => new { PWD = x, addr = a })
                             .SelectMany(x => x.addr, (x, a) => new { x, a })
                             .GroupJoin(Context.Set<ADDRESS_ITEM>(), x => x.a.ADDRESS_ITEM_ID, ai2 => ai2.ADDRESS_ITEM_ID, (x, ai2) => new { PWD = x, AI2 = ai2 })
                             .SelectMany(x => x.AI2, (x, ai2) => new PersonWithDetails { Person = x.PWD.x.PWD.x.Person, vw = x.PWD.x.PWD.x.vw, ai = ai2 });
            // A null registration_id marks a view row without a registration.
            IQueryable<PersonWithDetails> not_registred_strings = on_query_v.Where(x => x.ai.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) && x.vw.registration_id == null);
            var result = returned.Union(not_registred_strings);
            // The farm filter applies to both united sets, not only the unregistered one.
            if (infarm)
                return result.Where(x => x.Person.FARM_ID != null);
            else
                return result;
       }
    }
}
