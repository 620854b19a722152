/*
 * Builds a deferred query of persons who have an active registration address on a cutoff date and
 * match a registration type and an OKATO code prefix. Persons are joined to registration view
 * rows, and those rows are joined to address items. Each step narrows the query further. Nothing
 * runs against the database until the caller enumerates the returned IQueryable.
 */
namespace IXDARIA.SysaVio.Domain.Persons
{
    using AutoMapper;
    using LinqSpecs;
    using System;
    using System.Linq.Expressions;
    using System.Linq;
    using System.Data.Entity;
    using IXDARIA.SysaVio.Domain.Abstractions;
    using IXDARIA.SysaVio.Domain.Models;

    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        public PersonsRepository(IDbSetContext context) : base(context)
        {
        }

        /// <summary>
        /// dateto is the cutoff date. A person must be alive on it, born before it, and hold a
        /// registration period that covers it.
        /// </summary>
        public IQueryable<PersonWithDetails> GetRegistredOnDate(DateTime datefrom, DateTime dateto, int regtype, string okato, bool infarm)
        {
            // The returned value is used below as a prefix that ADDRESS_ITEM_OKATO must start
            // with.
            var okatoFilter = GetOkatoFilter(okato, true);

            // The group join keeps every person, but the later from-clause over vw flattens it.
            // Persons with no registration rows therefore drop out, as with an inner join.
            var regaddrs = from x in Context.Set<PERSON>()
                           where (x.DEATH_DATE == null || x.DEATH_DATE > dateto) && (x.BIRTHDATE != null && x.BIRTHDATE < dateto)
                           join v in Context.Set<VW_PERSON_REG_ADDRS>() on x.ID equals v.person_id into v
                           select new
                           {
                               Person = x,
                               vw = v
                           };

            var regaddrs1 = from x in regaddrs
                            from view in x.vw
                            join a in Context.Set<ADDRESS_ITEM>() on view.address_item_id equals a.ADDRESS_ITEM_ID into ai
                            select new
                            {
                                Person = x.Person,
                                vw = view,
                                ai = ai
                            };



            // Flattening again gives one result per matching address item, so a registration row
            // with two matching items yields two results.
            var r = from x in regaddrs1
                    from a in x.ai
                    select new PersonWithDetails()
                    {
                        Person = x.Person,
                        vw = x.vw,
                        ai = a
                    };

            // DATE_FROM must be set and earlier than dateto. A null DATE_TO counts as still
            // active.
            r = from x in r
                where x.vw.DATE_FROM < dateto && x.vw.DATE_FROM != null &&
                (x.vw.DATE_TO != null && x.vw.DATE_TO > dateto || x.vw.DATE_TO == null)
                select x;

            // Вытаскиваем необходимые данные.
            var resultTemp = from x in r
                             where x.ai.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter)
                             && x.vw.regtype == regtype
                             select x;

            if (infarm)// если нужны только лица, состоящие в хозяйстве, фильтруем по полю FARM_ID.
            {

                resultTemp = from x in resultTemp
                             where x.Person.FARM_ID != null
                             select x;
            }

            return resultTemp;
        }

    }
}
