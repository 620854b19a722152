/*
 * Extends the person query for an OKATO code and date with education, work and war-family rows,
 * using left outer joins on the person ID against the repository's Context. Everything stays an
 * unexecuted IQueryable, so the caller's further filters or paging are added before it runs.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;
using System.Data.Entity.SqlServer;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// Returns one flattened row per combination of a person's education, work and war-family
        /// records, not one per person.
        /// </summary>
        public IQueryable<PersonWithWarRegFarmEduWorkInfo> GetPersonsWithWarRegFarmEduWorkInfo(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            // All filters are applied by the extended war-info query, so this method only adds
            // joins.
            var persons = GetPersonsWithWarInfoExtended(okato, onDate, type, inFarm, inFarmByAddress);
            // Each GroupJoin with SelectMany over DefaultIfEmpty acts as a left join, so unmatched
            // parts become null. Rows multiply: a person with 2 education, 3 work and 0 family
            // rows yields 2×3×1 = 6 rows, each with a null WarFamilyMember.
            return persons
                        .GroupJoin(Context.Set<PERSON_EDUCATION>(), p => p.Person.ID, pe => pe.PERSON_ID,
                            (p, pe) => new { PersonWD = p, Education = pe })
                        .GroupJoin(Context.Set<PERSON_WORK>(), p => p.PersonWD.Person.ID, pw => pw.PERSON_ID,
                            (p, pw) => new { PersonWD = p.PersonWD, Education = p.Education, Work = pw })
                        .GroupJoin(Context.Set<WAR_PERSON_FAMILY>(), p => p.PersonWD.Person.ID, wp => wp.PERSON_ID,
                            (p, wp) => new { PersonWD = p.PersonWD, Education = p.Education, Work = p.Work, WarFamilyMember = wp })
                        .SelectMany(x => x.Education.DefaultIfEmpty(), (x, ed) => new { PersonWD = x.PersonWD, Education = ed, Work = x.Work, WarFamilyMember = x.WarFamilyMember })
                        .SelectMany(x => x.Work.DefaultIfEmpty(), (x, w) => new { PersonWD = x.PersonWD, Education = x.Education, Work = w, WarFamilyMember = x.WarFamilyMember })
                        .SelectMany(x => x.WarFamilyMember.DefaultIfEmpty(), (x, wp) => new PersonWithWarRegFarmEduWorkInfo
                        {
                            Person = x.PersonWD.Person,
                            Reg = x.PersonWD.Reg,
                            TempReg = x.PersonWD.TempReg,
                            WarCard = x.PersonWD.WarCard,
                            WarGather = x.PersonWD.WarGather,
                            WarMedCert = x.PersonWD.WarMedCert,
                            WarReg = x.PersonWD.WarReg,
                            Farm = x.PersonWD.Farm,
                            FarmHistory = x.PersonWD.FarmHistory,
                            Education = x.Education,
                            Work = x.Work,
                            WarFamilyMember = wp
                        });
        }
    }
}
