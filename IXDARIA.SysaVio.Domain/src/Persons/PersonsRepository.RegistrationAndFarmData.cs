/*
 * Builds a deferred query that left-joins each person to their registrations, temporary
 * registrations and farm history rows, flattening the result into one PersonWithDetails per
 * combination alongside the person's current farm. Persons with no matching rows still appear,
 * with null fields.
 */
using System.Data.Entity;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// Returns an unexecuted IQueryable, so callers can add filters that run in the database
        /// before enumeration.
        /// </summary>
        private IQueryable<PersonWithDetails> GetPersonRegistrationAndFarmData()
        {
            // Each GroupJoin followed by SelectMany over DefaultIfEmpty forms a left outer join,
            // and the rows multiply: 2 registrations, 3 temporary registrations and 1 history row
            // give 6 rows for one person.
            return Context.Set<PERSON>()
                .GroupJoin(Context.Set<PERSON_REGISTRATION>(), p => p.ID, r => r.PERSON_ID,
                    (p, r) => new { Person = p, Reg = r })
                .GroupJoin(Context.Set<PERSON_TEMP_REGISTRATIONS>(), j => j.Person.ID, t => t.PERSON_ID,
                    (j, t) => new { j.Person, j.Reg, TempReg = t })
                .GroupJoin(Context.Set<PERSON_FARM_HISTORY>(), p => p.Person.ID, fh => fh.PERSON_ID,
                    (p, h) => new { p.Person, p.Reg, p.TempReg, History = h })
                .SelectMany(x => x.Reg.DefaultIfEmpty(),
                    (x, r) => new { x.Person, x.TempReg, Reg = r, x.History })
                .SelectMany(x => x.TempReg.DefaultIfEmpty(),
                    (x, t) => new { x.Person, x.Reg, TempReg = t, x.History })
                .SelectMany(x => x.History.DefaultIfEmpty(),
                    (x, h) => new PersonWithDetails
                    {
                        Person = x.Person,
                        Reg = x.Reg,
                        TempReg = x.TempReg,
                        Farm = x.Person.Farm,
                        FarmHistory = h
                    });
        }
    }
}
