/*
 * Builds deferred LINQ to Entities queries that find persons living in farms, either within an
 * OKATO code area or at a given address. It also defines holder classes that bundle a person with
 * registration, military, farm, education, teaching and work records. The OKATO query with
 * documents unions current-farm matches with farm-history matches, then can keep only people still
 * registered at the end date. The other methods delegate to shared builders and pass the rows
 * through FilterByDeathDate. Every result stays IQueryable, so no SQL runs until a caller
 * enumerates it.
 */
using System;
using System.Linq;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Models;
using System.Data.Entity;
using IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        

        public  class Data {
            public String Name { get; set; }
            public String Addr { get; set; }
            public int Cnt { get; set; }
        }

        public class PersonWithWarInfo
        {
            public PERSON Person { get; set; }
            public WAR_CARD WarCard { get; set; }
            public WAR_REGISTRATION WarReg { get; set; }
        }

        public class PersonWithWarInfoExtended
        {
            public PERSON Person { get; set; }
            public PERSON_REGISTRATION Reg { get; set; }
            public PERSON_TEMP_REGISTRATIONS TempReg { get; set; }
            public WAR_CARD WarCard { get; set; }
            public WAR_GATHERINGS WarGather { get; set; }
            public WAR_MEDICAL_CERTIFICATION WarMedCert { get; set; }
            public WAR_REGISTRATION WarReg { get; set; }
            public PKNIGA_FARMS Farm { get; set; }
            public PERSON_FARM_HISTORY FarmHistory { get; set; }
        }

        public class PersonWithWarRegFarmEduWorkInfo
        {
            public PERSON Person { get; set; }
            public PERSON_REGISTRATION Reg { get; set; }
            public PERSON_TEMP_REGISTRATIONS TempReg { get; set; }
            public WAR_CARD WarCard { get; set; }
            public WAR_GATHERINGS WarGather { get; set; }
            public WAR_MEDICAL_CERTIFICATION WarMedCert { get; set; }
            public WAR_REGISTRATION WarReg { get; set; }
            public PKNIGA_FARMS Farm { get; set; }
            public PERSON_FARM_HISTORY FarmHistory { get; set; }
            public PERSON_EDUCATION Education { get; set; }
            public PERSON_WORK Work { get; set; }
            public WAR_PERSON_FAMILY WarFamilyMember { get; set; }
        }

        public partial class PersonWithWarRegFarmTechWorkDocInfo
        {
            public PERSON Person { get; set; }
            public PERSON_REGISTRATION Reg { get; set; }
            public PERSON_TEMP_REGISTRATIONS TempReg { get; set; }
            public WAR_CARD WarCard { get; set; }
            public WAR_GATHERINGS WarGather { get; set; }
            public WAR_MEDICAL_CERTIFICATION WarMedCert { get; set; }
            public WAR_REGISTRATION WarReg { get; set; }
            public PKNIGA_FARMS Farm { get; set; }
            public PERSON_FARM_HISTORY FarmHistory { get; set; }
            public PERSON_TEACHING Teaching { get; set; }
            public PERSON_WORK Work { get; set; }
        }

        private IQueryable<PersonWithDetailsExtended> GetLivingInFarmsAndDocByOkato(string okato, DateTime fromDate, DateTime toDate, bool noDepartured)
        {
            
            var today = toDate;
            // First branch: rows matching the current-farm specification. FarmHistory is set to
            // null explicitly because Entity Framework requires both sides of a Union to
            // initialise the same members in the same order.
            var list = GetPersonRegistrationAndFarmDataAndDoc()
                .Where(LivingInFarmsAndDocByOkatoSpecifiaction(okato))
                 .Select(x => new PersonWithDetailsExtended
                 {
                     Person = x.Person,
                     Reg = x.Reg,
                     TempReg = x.TempReg,
                     Farm = x.Farm,
                     FarmHistory = null,
                     Doc = x.Doc,
                     FioChange = x.FioChange
                 })
                 ;
                // Second branch: rows matching the farm-history specification at toDate. The Union
                // becomes a SQL UNION, which collapses identical rows. Rows from the two branches
                // differ in FarmHistory, so a person matched by both can still appear twice.
                list = list.Union(GetPersonRegistrationAndFarmDataAndDoc()
                    .Where(LivingInFarmsHistoryAndDocByOkatoSpecifiaction(okato, today))
                    .Select(x => new PersonWithDetailsExtended
                    {
                        Person = x.Person,
                        Reg = x.Reg,
                        TempReg = x.TempReg,
                        Farm = x.Farm,
                        FarmHistory = x.FarmHistory,
                        Doc = x.Doc,
                        FioChange = x.FioChange
                    }));
            // When noDepartured is true, a person is kept only if a permanent or a temporary
            // registration is active on toDate.
            if (noDepartured)
            {
                // Comparisons are strict, so departure on the end date counts as gone. For
                // example, with FALL_DATE on day 10, a toDate of day 9 keeps the permanent branch
                // true, but a toDate of day 10 fails it. The temporary branch additionally needs
                // DATE_TO to be set.
                var spec = 
                             //Регистрация
                    new AdHocSpecification<PersonWithDetailsExtended>(x => x.Reg.DATE_FROM != null && x.Reg.ADDRESS_ID != null && (x.Reg.FALL_DATE == null || x.Reg.FALL_DATE > today) && x.Reg.DATE_FROM <= today)
                    //Временная регистрация
                    || new AdHocSpecification<PersonWithDetailsExtended>(x => x.TempReg.DATE_FROM != null && x.TempReg.DATE_TO != null && x.TempReg.ADDRESS_ID != null && (x.TempReg.FACT_DEPT_DATE == null || x.TempReg.FACT_DEPT_DATE > today) && x.TempReg.DATE_FROM <= today);

                // ToExpression turns the combined specification into one expression tree, so the
                // OR condition is translated into the SQL WHERE clause.
                list = list.Where(spec.ToExpression());
            }

            return list;
        }

        private IQueryable<PERSON> GetLivingInFarms(string okato, DateTime onDate, bool noDepartured)
        {
            GetOkatoFilter(okato, true);
            // Distinct reduces the detail rows to one PERSON per person, since several
            // registrations or farms can yield several rows. AsNoTracking returns entities not
            // attached to the context.
            return FilterByDeathDate(GetLivingInFarmsByOkato(okato, onDate, noDepartured), onDate)
                .Select(x => x.Person).Distinct().AsNoTracking();
        }
        
        /// <summary>
        /// Does the same as the OKATO overload, but the rows come from the address-based builder.
        /// </summary>
        private IQueryable<PERSON> GetLivingInFarms(ADDRESS address, DateTime onDate, bool noDepartured)
        {
            var hash = address.HashCode;
            return
                FilterByDeathDate(GetLivingInFarmsByAddress(address, onDate, noDepartured), onDate)
                    .Select(x => x.Person).Distinct().AsNoTracking();
        }

        /// <summary>
        /// Returns the detail rows without collapsing them, so a person with several matching
        /// registrations appears once per row.
        /// </summary>
        private IQueryable<PersonWithDetails> GetLivingInFarmsAsPersonWithDetails(string okato, DateTime onDate, bool noDepartured)
        {
            GetOkatoFilter(okato, true);
            return
                FilterByDeathDate(GetLivingInFarmsByOkato(okato, onDate, noDepartured), onDate);
        }
        private IQueryable<PersonWithDetailsExtended> GetLivingInFarmsAsPersonWithDetailsAndDoc(string okato, DateTime fromDate, DateTime toDate, bool noDepartured)
        {
            GetOkatoFilter(okato, true);
            // Death is checked inline against toDate: a person is kept when DEATH_DATE is null or
            // strictly later, so a person who died on toDate itself is excluded.
            var res = GetLivingInFarmsAndDocByOkato(okato, fromDate, toDate, noDepartured)
                .Where(x => x.Person.DEATH_DATE == null || (x.Person.DEATH_DATE > toDate));
            return res;
        }

        /// <summary>
        /// Address-based counterpart of the detail-row overload. Rows are not made distinct either.
        /// </summary>
        private IQueryable<PersonWithDetails> GetLivingInFarmsAsPersonWithDetails(ADDRESS address, DateTime onDate, bool noDepartured)
        {
            var hash = address.HashCode;
            return
                FilterByDeathDate(GetLivingInFarmsByAddress(address, onDate, noDepartured), onDate);
        }
    }
}
