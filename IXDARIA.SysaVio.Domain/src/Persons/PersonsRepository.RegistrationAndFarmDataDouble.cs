/*
 * Builds a query over persons that pairs each person with their permanent registrations, temporary
 * registrations and farm history rows. The history is group-joined twice on the same table and the
 * same key. Each group is then flattened with a left outer join, so every combination of rows
 * becomes one result. The result keeps persons whose current farm, or a history farm with no fall
 * date, has an address OKATO code starting with the prefix built from the argument. The query is
 * deferred and runs only when the caller enumerates it.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// The okato argument only feeds GetOkatoFilter, and the string it returns is used as a
        /// StartsWith prefix in the final filter.
        /// </summary>
        public IQueryable<PersonWithDetailsDouble> GetPersonRegistrationAndFarmDataDouble(string okato)
        {
            //определяем фильтр по октмо
            string okatoFilter = GetOkatoFilter(okato, true);
            
            // A group join keeps every person, including those with no registrations, and carries
            // their registrations as a collection in Reg.
            var personsList = from p in Context.Set<PERSON>()
                              join r in Context.Set<PERSON_REGISTRATION>() on p.ID equals r.PERSON_ID into res
                              select new
                              {
                                  Person = p,
                                  Reg = res
                              };

            // Builds on the previous query, so the person and Reg collection carry through while
            // temporary registrations are added as a second collection.
            var personsListtmp = from j in personsList
                                 join t in Context.Set<PERSON_TEMP_REGISTRATIONS>() on j.Person.ID equals t.PERSON_ID into tres
                                 select new
                                 {
                                     Person = j.Person,
                                     Reg = j.Reg,
                                     TempReg = tres
                                 };

            //список с историей
            var personsListWithHistory = from p in personsListtmp
                                         join fh in Context.Set<PERSON_FARM_HISTORY>() on p.Person.ID equals fh.PERSON_ID into fhres
                                         select new
                                         {
                                             Person = p.Person,
                                             Reg = p.Reg,
                                             TempReg = p.TempReg,
                                             History = fhres
                                         };
            
            //список с предыдущей историей
            var personsListWithPrevHistory = from p in personsListWithHistory
                                             join pfh in Context.Set<PERSON_FARM_HISTORY>() on p.Person.ID equals pfh.PERSON_ID into pfhres
                                             select new
                                             {
                                                 // PrevHistory is joined from PERSON_FARM_HISTORY on
                                                 // the same PERSON_ID key as History, so both
                                                 // collections hold the same rows for a person.
                                                 Person = p.Person,
                                                 Reg = p.Reg,
                                                 TempReg = p.TempReg,
                                                 History = p.History,
                                                 PrevHistory = pfhres
                                             }; 

            //объединяем регистрации 
            var combinedReg = from x in personsListWithPrevHistory
                              where true
                              from r in x.Reg.DefaultIfEmpty()
                              select new
                              {
                                  // With DefaultIfEmpty, a person with no registrations still
                                  // yields one row with Reg null instead of being dropped.
                                  x.Person,
                                  x.TempReg,
                                  Reg = r,
                                  x.History,
                                  x.PrevHistory
                              };
            //объединяем временные регистрации
            var combinedTempReg = from x in combinedReg
                                  where true
                                  from t in x.TempReg.DefaultIfEmpty()
                                  select new
                                  {
                                      x.Person,
                                      x.Reg,
                                      TempReg = t,
                                      x.History,
                                      x.PrevHistory
                                  };

            //Объединяем данные о истории регистрации
            var combinedHistoryReg = from x in combinedTempReg
                                     where true
                                     from h in x.History.DefaultIfEmpty()
                                     select new
                                     {
                                         x.Person,
                                         x.Reg,
                                         x.TempReg,
                                         History = h,
                                         x.PrevHistory
                                     };

            //Объединяем данные о истории регистрации
            var combined = from x in combinedHistoryReg
                           where true
                           from h in x.PrevHistory.DefaultIfEmpty()
                           select new
                           {
                               // After the four flattenings, a person with 2 registrations, 1
                               // temporary registration and 3 history rows gives 2 × 1 × 3 × 3 =
                               // 18 rows. A person with none of these gives 1 row with all four
                               // fields null.
                               x.Person,
                               x.Reg,
                               x.TempReg,
                               x.History,
                               PrevHistory = h
                           };

            var personsListWithDetails = from x in combined
                                         select new PersonWithDetailsDouble
                                         {
                                             // Farm comes from the person's own farm navigation,
                                             // while FarmHistory and PrevFarmHistory come from the
                                             // flattened history rows.
                                             Person = x.Person,
                                             Reg = x.Reg,
                                             TempReg = x.TempReg,
                                             Farm = x.Person.Farm,
                                             FarmHistory = x.History,
                                             PrevFarmHistory = x.PrevHistory
                                         };
            // && binds tighter than ||, so a row passes in either of two cases. In the first, the
            // person has a FARM_ID and that farm's OKATO code starts with the prefix. In the
            // second, the history row has no FARM_FALL_DATE and its farm's OKATO code starts with
            // the prefix.
            return personsListWithDetails.Where(x => x.Person.FARM_ID != null && x.Person.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter) || x.FarmHistory.FARM_FALL_DATE == null && x.FarmHistory.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(okatoFilter));
        }
    }
}
