/*
 * Declares the data-access contract for person records, and the registration-type enum that picks
 * which registrations its queries count. Queries are keyed either by an okato string or by an
 * ADDRESS, and take a reference date or a date range. Most return IQueryable results, so callers
 * can keep filtering, projecting or paging before the query runs. Born, Died, Arrived and
 * Departured take an existing query as input, so they can narrow another query's result to a
 * period.
 */
using LinqSpecs;
using System;
using System.Linq;
using System.Linq.Expressions;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.Persons
{
    /// <summary>
    /// Default parameter values written here are the ones used whenever a caller holds the
    /// interface type, whatever defaults the implementing class declares.
    /// </summary>
    public interface IPersonsRepository : IRepository
    {
        IQueryable<PERSON> All();
        PERSON GetById(int id);
        PERSON GetFirstByFarmId(int? farmId, DateTime onDate);
        /// <summary>
        /// age defaults to 16. Optional arguments are bound at compile time, so changing a default
        /// here only changes behaviour for callers once they are recompiled.
        /// </summary>
        IQueryable<PersonsRepository.InfantData> GetInfantsFarmsInfo(string okato, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, int age = 16, bool inFarmByAddress = false, bool needFilter = true);
        /// <summary>
        /// This overload defaults includeFarmHistory to true, while the okato form of
        /// GetPersonsWithDetails defaults it to false, although their other parameters match.
        /// </summary>
        IQueryable<PersonWithDetails> GetPersonsWithDetailsAndFarmHistory(string okato, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true,
            bool isOnlyDead = false, bool includeFarm = false, bool includeFarmHistory = true);
        /// <summary>
        /// The ADDRESS overloads have no needFilter, isOnlyDead or include flags, so those options
        /// exist only on the okato forms.
        /// </summary>
        IQueryable<PersonWithDetails> GetPersonsWithDetailsAndFarmHistory(ADDRESS address, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
        IQueryable<PERSON> GetPersons(ADDRESS address, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
        IQueryable<PersonWithDetails> GetPersonsWithDetails(ADDRESS address, DateTime onDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false);
        IQueryable<PersonWithDetails> GetPersonsWithDetailsArrivedInPeriod(ADDRESS address, DateTime fromDate, DateTime toDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false);
        IQueryable<PersonWithDetails> GetPersonsWithDetailsDeparturedInPeriod(ADDRESS address, DateTime fromDate, DateTime toDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false);
        IQueryable<PERSON> GetPersons(string okato, DateTime onDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true);
        IQueryable<PersonWithDetails> GetPersonsWithDetails(string okato, DateTime onDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true,
            bool isOnlyDead = false, bool includeFarm = false, bool includeFarmHistory = false);
        /// <summary>
        /// Only this arrival query has forPerson and forTempReg switches; the matching departure
        /// query and the ADDRESS overload lack them.
        /// </summary>
        IQueryable<PersonWithDetails> GetPersonsWithDetailsArrivedInPeriod(string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false, bool forPerson = false, bool forTempReg = false);
        IQueryable<PersonWithDetails> GetPersonsWithDetailsDeparturedInPeriod(string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false);
        /// <summary>
        /// Выборка всех пребывавших/убывших из мо за  период
        /// для форм Д100, Д112, С1, С15 с проверкой наличия информации о документе
        /// </summary>
        IQueryable<PersonsRepository.PersonWithDetailsExtended> GetPersonsWithDetailsAndFarmHistoryAndDoc(string okato,
            DateTime fromDate, DateTime toDate, PersonRegistrationType type);
        /// <summary>
        /// Выборка пребывавших/убывших из мо за  период
        /// для формы С2 с проверкой наличия информации о документе 
        /// </summary>
        IQueryable<PersonsRepository.PersonWithDetailsExtended> GetPersonsWithRegDetailsAndFarmHistoryAndDoc(
            string okato, DateTime fromDate, DateTime toDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
        IQueryable<PersonsRepository.PersonWithWarRegFarmEduWorkInfo> GetPersonsWithWarRegFarmEduWorkInfo(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
        /// <summary>
        /// Выборка персон с информацией о наличии у них документов
        /// </summary>
        IQueryable<PersonsRepository.PersonWithWarRegFarmTechWorkDocInfo> GetPersonsWithWarRegFarmEduWorkDocInfo(string okato,
            DateTime onDate, PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
        /// <summary>
        /// Its signature carries neither a date nor a registration type, only the okato string.
        /// </summary>
        IQueryable<PersonWithDetailsDouble> GetPersonRegistrationAndFarmDataDouble(string okato);
        /// <summary>
        /// GetBorn, GetDied, GetArrived and GetDepartured share one shape: an okato, a dateFrom to
        /// dateTo period, a registration type, and inFarm and needFilter flags with the same
        /// defaults.
        /// </summary>
        IQueryable<PERSON> GetBorn(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type,
            bool inFarm = false, bool needFilter = true);
        IQueryable<PERSON> GetDied(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type,
            bool inFarm = false, bool needFilter = true);
        IQueryable<PERSON> GetArrived(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type,
            bool inFarm = false, bool needFilter = true);
        IQueryable<PERSON> GetDepartured(string okato, DateTime dateFrom, DateTime dateTo, PersonRegistrationType type,
            bool inFarm = false, bool needFilter = true);
        IQueryable<PersonsRepository.PersonWithWarInfo> GetPersonsWithWarInfo(string okato, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
        /// <summary>
        /// regtype is a plain int, and infarm has no default, so every caller must pass it
        /// explicitly.
        /// </summary>
        IQueryable<PersonWithDetails> GetRegistredOnDate(DateTime datefrom, DateTime dateto, int regtype, string okato, bool infarm);
        /// <summary>
        /// Born and Died take an existing PERSON query and return a narrowed one, so they compose
        /// before anything executes. regtype is an int, so the compiler does not check it against
        /// PersonRegistrationType.
        /// </summary>
        IQueryable<PERSON> Born(IQueryable<PERSON> persons, DateTime datefrom, DateTime dateto, int regtype, string okato);
        IQueryable<PERSON> Died(IQueryable<PERSON> persons, DateTime datefrom, DateTime dateto, int regtype, string okato);
        /// <summary>
        /// Arrived and Departured take PersonWithDetails rows but return PERSON, so the detail
        /// columns are not part of their result.
        /// </summary>
        IQueryable<PERSON> Arrived(IQueryable<PersonWithDetails> persons, DateTime datefrom, DateTime dateto);
        IQueryable<PERSON> Departured(IQueryable<PersonWithDetails> persons, DateTime datefrom, DateTime dateto);
        IQueryable<PERSON> GetPersonsWithBadReg(string okato, DateTime onDate, PersonRegistrationType type,
            bool inFarm = false, bool inFarmByAddress = false, bool needFilter = true);
        //Лица (для С17)
        IQueryable<PersonWithDetails> GetRegistredOnDateRange(DateTime datefrom, DateTime dateto, int regtype, string okato);
        //Прожили/прибыли/убыли (для С17)
        IQueryable<PersonWithDetails> AllLiving(DateTime datefrom, DateTime dateto, int regtype, string okato, bool infarm);
        //Выборка персон с детальной информацией (вооружение)
        IQueryable<PersonsRepository.PersonWithWarInfoExtended> GetPersonsWithWarInfoExtended(string okato, DateTime onDate,
            PersonRegistrationType type, bool inFarm = false, bool inFarmByAddress = false);
    }

    /// <summary>
    /// Chooses which registrations the queries above count. Values 0 to 5 are distinct, and every
    /// other member is an alias of one of them.
    /// </summary>
    public enum PersonRegistrationType
    {
        ResidentAndTemporary = 0,
        Resident = 1,
        Temporary = 2,
        Fact = 3,
        FactNoDepartured = 4,
        /// <summary>
        /// Члены хозяйства по адресу с временной регистрацией по любому адресу.
        /// </summary>
        ByAnyTemporaryAddress = 5,
        /// <summary>
        /// An alias shares its base member's value, so All == ResidentAndTemporary is true. A
        /// switch cannot list two aliases of one value as separate cases, and ToString on a shared
        /// value may return any of its names.
        /// </summary>
        All = ResidentAndTemporary,
        Все = ResidentAndTemporary,
        Registered = ResidentAndTemporary,
        Primary = ResidentAndTemporary,
        /// <summary>
        /// These five names, Permanent through ByFarmAddress, all equal Resident (1).
        /// </summary>
        Permanent = Resident,
        Permanet = Resident,
        Secondary = Resident,
        Owner = Resident,
        ByFarmAddress = Resident,
        /// <summary>
        /// These nine names, Living through Произошедшие, all equal Fact (3), so passing any of
        /// them behaves exactly like Fact.
        /// </summary>
        Living = Fact,
        Live = Fact,
        TEMPORAR_STAY = Fact,
        InFarm = Fact,
        Farm = Fact,
        RegistrationOrTempResidense = Fact,
        PNCP = Fact,
        NoRegistration = Fact,
        Произошедшие = Fact
    }
}
