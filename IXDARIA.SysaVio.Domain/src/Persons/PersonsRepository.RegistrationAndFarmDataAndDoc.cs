/*
 * Builds one deferred query that pairs every person with their registrations, temporary
 * registrations, farm histories, documents and name-change records. It runs in two stages: five
 * group joins on the person's ID first collect each related set, and five DefaultIfEmpty
 * expansions then flatten those sets into one row per combination. A set with no rows still yields
 * one row with a null in that slot, so persons with no related data are kept. Nothing touches the
 * database until a caller enumerates or further composes the result.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using IXDARIA.SysaVio.Domain.Models;


namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        /// <summary>
        /// Each person yields max(1, n) rows for each of the five sets, multiplied together, so
        /// callers that need one row per person must group or deduplicate.
        /// </summary>
        private IQueryable<PersonWithDetailsExtended> GetPersonRegistrationAndFarmDataAndDoc()
        {
            var persons = Context.Set<PERSON>();
            var personsRegistrations = Context.Set<PERSON_REGISTRATION>();

            // The group join (join … into) gives each person a possibly empty collection of
            // matches rather than dropping unmatched persons, which makes it the left side of a
            // left outer join.
            var personWithReg = from p in persons
                                join r in personsRegistrations on p.ID equals r.PERSON_ID into pr
                                select new
                                {
                                    Person = p,
                                    Reg = pr,
                                };

            var tempRegs = Context.Set<PERSON_TEMP_REGISTRATIONS>();

            // The later group joins all key on Person.ID, not on a registration, so each related
            // set is matched to the person independently of the others.
            var personWithReg1 = from j in personWithReg
                                 join t in tempRegs on j.Person.ID equals t.PERSON_ID into tr
                                 select new
                                 {
                                     Person = j.Person,
                                     Reg = j.Reg,
                                     TempReg = tr
                                 };


            var personFarmHistories = Context.Set<PERSON_FARM_HISTORY>();

            var personWithReg2 = from p in personWithReg1 
                                 join fh in personFarmHistories on p.Person.ID equals fh.PERSON_ID into pfh
                                 select new
                                 {
                                     Person = p.Person,
                                     Reg = p.Reg,
                                     TempReg = p.TempReg,
                                     History = pfh
                                 };

            var personDocuments = Context.Set<PERSON_DOCUMENTS>();

            var personWithReg3 = from p in personWithReg2
                                 join pd in personDocuments on p.Person.ID equals pd.PERSON_ID into pdo
                                 select new
                                 {
                                     Person = p.Person,
                                     Reg = p.Reg,
                                     TempReg = p.TempReg,
                                     History = p.History,
                                     Doc = pdo
                                 };

            var personFioChange = Context.Set<PERSON_FIO_CHANGING>();

            // This is the last grouping stage; from here on the collections are flattened one at a
            // time.
            var personWithReg4 = from p in personWithReg3
                                 join pfc in personFioChange  on p.Person.ID equals pfc.PERSON_ID into pfio
                                 select new
                                 {
                                     Person = p.Person,
                                     Reg = p.Reg,
                                     TempReg = p.TempReg,
                                     History = p.History,
                                     Doc = p.Doc,
                                     FioChange = pfio,
                                 };

            // DefaultIfEmpty turns an empty Reg group into a single null, so the following from
            // clause keeps the person with Reg = null instead of removing them.
            var personWithReg5 = from x in personWithReg4
                                from r in x.Reg.DefaultIfEmpty()
                                 select new
                                 {
                                     Person = x.Person,
                                     TempReg = x.TempReg,
                                     Reg = r,
                                     History = x.History,
                                     Doc = x.Doc,
                                     FioChange = x.FioChange                                     
                                 };

            // Flattening a second set multiplies rows: a person with 2 registrations and 3
            // temporary registrations now appears 2 × 3 = 6 times.
            var personWithReg6 = from x in personWithReg5
                                from tr in x.TempReg.DefaultIfEmpty()
                                 select new
                                 {
                                     Person = x.Person,
                                     Reg = x.Reg,
                                     TempReg = tr,
                                     History = x.History,
                                     Doc = x.Doc,
                                     FioChange = x.FioChange                                     
                                 };

            // Farm is read through the person's navigation property rather than joined here;
            // FarmHistory is the flattened history row or null.
            var personWithReg7 = from x in personWithReg6
                                 from h in x.History.DefaultIfEmpty()
                                 select new
                                 {
                                     Person = x.Person,
                                     Reg = x.Reg,
                                     TempReg = x.TempReg,
                                     Farm = x.Person.Farm,
                                     FarmHistory = h,
                                     Doc = x.Doc,
                                     FioChange = x.FioChange                                     
                                 };

            // Farm is re-read from Person instead of copied from x.Farm; both give the same
            // navigation value.
            var personWithReg8 = from x in personWithReg7
                                from d in x.Doc.DefaultIfEmpty()
                                 select new
                                 {
                                     Person = x.Person,
                                     Reg = x.Reg,
                                     TempReg = x.TempReg,
                                     Farm = x.Person.Farm,
                                     FarmHistory = x.FarmHistory,
                                     Doc = d,
                                     FioChange = x.FioChange                                     
                                 };

            // Final flattening. For example, 2 registrations, 0 temporary registrations, 3 farm
            // histories, 1 document and 0 name changes give 2 × 1 × 3 × 1 × 1 = 6 rows, with
            // TempReg and FioChange null in all of them.
            var personWithReg9 = from x in personWithReg8
                                 from fc in x.FioChange.DefaultIfEmpty()
                                 select new PersonWithDetailsExtended
                                 {
                                     Person = x.Person,
                                     Reg = x.Reg,
                                     TempReg = x.TempReg,
                                     Farm = x.Person.Farm,
                                     FarmHistory = x.FarmHistory,
                                     Doc = x.Doc,
                                     FioChange = fc
                                 };

            // The IQueryable is returned unexecuted, so filters a caller appends are composed into
            // the same database query.
            return personWithReg9;
        }
    }
}
