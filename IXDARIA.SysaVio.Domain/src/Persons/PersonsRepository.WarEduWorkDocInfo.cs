/*
 * Extends the person query from GetPersonsWithWarInfoExtended with each person's teaching, work,
 * war family and document records, all matched on the person ID. Each of the four record sets is
 * group-joined first and then flattened with DefaultIfEmpty, which acts as a left outer join, so
 * persons without such records still appear. The result stays an IQueryable, so Entity Framework
 * translates and runs it only when the caller enumerates it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using IXDARIA.Core;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        #region GetPersonsWithWarRegFarmInfo

        /// <summary>
        /// Passes okato, onDate, type and both farm flags unchanged to
        /// GetPersonsWithWarInfoExtended, so filtering by area, date and registration type happens
        /// there and this method only widens the rows. It returns one row for each combination of a
        /// person's related records, not one row per person.
        /// </summary>
        public IQueryable<PersonWithWarRegFarmTechWorkDocInfo>
            GetPersonsWithWarRegFarmEduWorkDocInfo(string okato, DateTime onDate,
                PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            // The four flattening steps multiply rows: a person with 2 teaching, 3 work, 0 family
            // and 1 document record yields 2 × 3 × 1 × 1 = 6 rows. The empty family set adds one
            // row with WarFamilyMember null, so counting persons means grouping by Person.ID.
            return (from p in GetPersonsWithWarInfoExtended(okato, onDate, type, inFarm, inFarmByAddress)
                    join pe in Context.Set<PERSON_TEACHING>()
                        on p.Person.ID equals pe.PERSON_ID into Education
                    select new { PersonWD = p, Education }
                   )
                    .GroupJoin(Context.Set<PERSON_WORK>(),
                        p => p.PersonWD.Person.ID,
                        pw => pw.PERSON_ID,
                        (p, pw) => new { p.PersonWD, p.Education, Work = pw }
                    )
                      .GroupJoin(Context.Set<WAR_PERSON_FAMILY>(),
                          p => p.PersonWD.Person.ID,
                          wp => wp.PERSON_ID,
                          (p, wp) => new { p.PersonWD, p.Education, p.Work, WarFamilyMember = wp }
                      )
                      .GroupJoin(Context.Set<PERSON_DOCUMENTS>(),
                          p => p.PersonWD.Person.ID,
                          pd => pd.PERSON_ID,
                          (p, pd) => new { p.PersonWD, p.Education, p.Work, p.WarFamilyMember, Doc = pd }
                      )
                      .SelectMany(x => x.Education.DefaultIfEmpty(), (x, ed) => new { x.PersonWD, Education = ed, x.Work, x.WarFamilyMember, x.Doc })
                      .SelectMany(x => x.Work.DefaultIfEmpty(), (x, w) => new { x.PersonWD, x.Education, Work = w, x.WarFamilyMember, x.Doc })
                      .SelectMany(x => x.WarFamilyMember.DefaultIfEmpty(), (x, wp) => new { x.PersonWD, x.Education, x.Work, WarFamilyMember = wp, x.Doc })
                      .SelectMany(x => x.Doc.DefaultIfEmpty(), (x, d) =>
                          new PersonWithWarRegFarmTechWorkDocInfo 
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
                              Teaching = x.Education,
                              Work = x.Work,                              
                              WarFamilyMember = x.WarFamilyMember,
                              Doc = d                               
                          });                                     
        }        

        #endregion GetPersonsWithWarRegFarmInfo
    }
}
