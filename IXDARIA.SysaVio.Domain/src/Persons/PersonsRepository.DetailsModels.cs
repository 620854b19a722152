/*
 * Bundles several related entity records about a person into one object: the person, permanent and
 * temporary registration, a farm and its history entry, documents and a name-change record, plus a
 * separate holder for infant data. The types carry no logic and every member is an auto-property,
 * so unset reference members stay null and InfantId stays zero.
 */
using System;
using System.Linq.Expressions;
using LinqSpecs;
using IXDARIA.Data;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons.Specifications;

namespace IXDARIA.SysaVio.Domain.Persons
{
    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
    {
        #region Дополнительные классы-контейнеры для информации о физлице
        public partial class PersonWithWarRegFarmTechWorkDocInfo
        {
            public WAR_PERSON_FAMILY WarFamilyMember { get; set; }
            public PERSON_DOCUMENTS Doc { get; set; }
        }

        /// <summary>
        /// Unlike PersonWithDetails, this variant carries documents and a name-change record but
        /// has no address view or address item members.
        /// </summary>
        public class PersonWithDetailsExtended
        {
            public PERSON Person { get; set; }
            public PERSON_REGISTRATION Reg { get; set; }
            public PERSON_TEMP_REGISTRATIONS TempReg { get; set; }
            
            public PKNIGA_FARMS Farm { get; set; }
            public PERSON_FARM_HISTORY FarmHistory { get; set; }

            public PERSON_DOCUMENTS Doc { get; set; }
            public PERSON_FIO_CHANGING FioChange { get; set; }
        }

        #endregion

        #region Детишки, признанные в регистре новорожденными
        public class InfantData
        {
            public int InfantId { get; set; }
            /// <summary>
            /// Nullable, so it can hold null when no date is set, unlike InfantId, which defaults
            /// to zero.
            /// </summary>
            public DateTime? HistFarmFall { get; set; }
            public string FarmAddress { get; set; }
            public string FarmTown { get; set; }
            public string First { get; set; }
        }
        #endregion Детишки, признанные в регистре новорожденными
    }

    #region Данные физлица
    /// <summary>
    /// Declared at namespace level rather than nested in PersonsRepository, so it is referenced
    /// without the repository prefix; besides registration and farm it carries an address view row
    /// and an address item.
    /// </summary>
    public class PersonWithDetails
    {
        public PERSON Person { get; set; }
        public PERSON_REGISTRATION Reg { get; set; }
        public PERSON_TEMP_REGISTRATIONS TempReg { get; set; }
        public VW_PERSON_REG_ADDRS vw { get; set; }
        public ADDRESS_ITEM ai { get; set; }
        public PKNIGA_FARMS Farm { get; set; }
        public PERSON_FARM_HISTORY FarmHistory { get; set; }
    }

    public class PersonWithDetailsDouble
    {
        public PERSON Person { get; set; }
        public PERSON_REGISTRATION Reg { get; set; }
        public PERSON_TEMP_REGISTRATIONS TempReg { get; set; }
        public PKNIGA_FARMS Farm { get; set; }
        public PERSON_FARM_HISTORY FarmHistory { get; set; }
        /// <summary>
        /// A second farm-history record beside FarmHistory; this pair sets the type apart, and it
        /// lacks the address members of PersonWithDetails.
        /// </summary>
        public PERSON_FARM_HISTORY PrevFarmHistory { get; set; }
    }

    #endregion Данные физлица
}
