/*
 * Builds a query that pairs each person returned by GetPersonsWithDetails with their war card, war
 * gathering, war medical certification and war registration records, matched on PERSON_ID. The
 * four tables are each left-joined, so people with no war records still appear. The result stays
 * an IQueryable, so nothing runs until the caller enumerates it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// Passes all five filter arguments unchanged to GetPersonsWithDetails. Filtering by okato,
        /// date, registration type and the farm options therefore happens there, not in the war
        /// joins. Each returned row carries one record, or null, from each of the four war tables.
        /// </summary>
        public IQueryable<PersonWithWarInfoExtended> GetPersonsWithWarInfoExtended(string okato, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false)
        {
            // Each GroupJoin first collects a person's matching records per table. Each SelectMany
            // with DefaultIfEmpty then flattens them as a left outer join, so a person with no
            // records in a table gets null for it. Rows multiply across tables. For example, 2 war
            // cards, 3 gatherings, 1 certification and 0 registrations give 2×3×1×1 = 6 rows, each
            // with a null WarReg. Callers needing one row per person must group or deduplicate.
            return
                //actual person info
                GetPersonsWithDetails(okato, onDate, type, inFarm, inFarmByAddress)
                //group by WarCard where PERSON_ID = person.Id
                .GroupJoin(Context.Set<WAR_CARD>(),
                    p => p.Person.ID,
                    wc => wc.PERSON_ID,
                    (p, wc) => new { PersonWD = p, WarCard = wc })

                //group by WarGathering where PERSON_ID = person.Id
                .GroupJoin(Context.Set<WAR_GATHERINGS>(),
                    p => p.PersonWD.Person.ID,
                    wg => wg.PERSON_ID,
                    (p, wc) => new { PersonWD = p.PersonWD, WarCard = p.WarCard, WarGather = wc })

                //group by WarMedicalCertification where PERSON_ID = person.Id
                .GroupJoin(Context.Set<WAR_MEDICAL_CERTIFICATION>(),
                    p => p.PersonWD.Person.ID,
                    wmc => wmc.PERSON_ID,
                    (p, wc) => new { PersonWD = p.PersonWD, WarCard = p.WarCard, WarGather = p.WarGather, WarMedCert = wc })

                //group by WarRegistration where PERSON_ID = person.Id
                .GroupJoin(Context.Set<WAR_REGISTRATION>(),
                    p => p.PersonWD.Person.ID,
                    wr => wr.PERSON_ID,
                    (p, wc) => new
                    {
                        PersonWD = p.PersonWD,
                        WarCard = p.WarCard,
                        WarGather = p.WarGather,
                        WarMedCert = p.WarMedCert,
                        WarReg = wc
                    })

                .SelectMany(x => x.WarCard.DefaultIfEmpty(),
                    (x, wc) => new
                    {
                        PersonWD = x.PersonWD,
                        WarCard = wc,
                        WarGather = x.WarGather,
                        WarMedCert = x.WarMedCert,
                        WarReg = x.WarReg
                    })
                .SelectMany(x => x.WarGather.DefaultIfEmpty(),
                    (x, wg) => new
                    {
                        PersonWD = x.PersonWD,
                        WarCard = x.WarCard,
                        WarGather = wg,
                        WarMedCert = x.WarMedCert,
                        WarReg = x.WarReg
                    })
                .SelectMany(x => x.WarMedCert.DefaultIfEmpty(),
                    (x, wmc) => new
                    {
                        PersonWD = x.PersonWD,
                        WarCard = x.WarCard,
                        WarGather = x.WarGather,
                        WarMedCert = wmc,
                        WarReg = x.WarReg
                    })
                .SelectMany(x => x.WarReg.DefaultIfEmpty(),
                    (x, wr) => new PersonWithWarInfoExtended
                    {
                        Person = x.PersonWD.Person,
                        Reg = x.PersonWD.Reg,
                        TempReg = x.PersonWD.TempReg,
                        WarCard = x.WarCard,
                        WarGather = x.WarGather,
                        WarMedCert = x.WarMedCert,
                        WarReg = wr,
                        Farm = x.PersonWD.Farm,
                        FarmHistory = x.PersonWD.FarmHistory
                    });
        }
    }
}
