/*
 * Animal record at the centre of the CATTLE types, pointing to its age group, color and registry
 * type and to two other CATTLE_TEMP objects. It gathers its events, event results and
 * vaccinations, each in a list the constructor starts empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class CATTLE_TEMP
    {
        public CATTLE_TEMP()
        {
            this.CATTLE_EVENT_RESULTS = new List<CATTLE_EVENT_RESULTS>();
            this.CATTLE_EVENTS = new List<CATTLE_EVENTS>();
            // CATTLE_TEMP1 and CATTLE_TEMP11 are two separate collections of the same type, while
            // the single references CATTLE_TEMP2 and CATTLE_TEMP3 are not set here and start null.
            CATTLE_TEMP1 = new List<CATTLE_TEMP>();
            CATTLE_TEMP11 = new List<CATTLE_TEMP>();
            this.CATTLE_VACCINATIONS = new List<CATTLE_VACCINATIONS>();
        }

        public int ID { get; set; }
        public int AGE_RELATED_GROUP_ID { get; set; }
        public Nullable<int> COLOR_ID { get; set; }
        /// <summary>
        /// BIRTH_YEAR is required while BIRTH_MONTH may be null, so a birth can be known to the
        /// year only.
        /// </summary>
        public int BIRTH_YEAR { get; set; }
        public Nullable<int> BIRTH_MONTH { get; set; }
        public Nullable<System.DateTime> CHIPPING_DATE { get; set; }
        public string CHIP_NUMBER { get; set; }
        /// <summary>
        /// MOTHER_ID and FATHER_ID are separately nullable, so either one can be missing without
        /// the other.
        /// </summary>
        public Nullable<int> MOTHER_ID { get; set; }
        public Nullable<int> FATHER_ID { get; set; }
        public Nullable<int> REGISTRY_ID { get; set; }
        public Nullable<int> OWNER_ID { get; set; }
        /// <summary>
        /// A plain bool that defaults to false, even when OWNER_ID is null.
        /// </summary>
        public bool OWNER_IS_JUR { get; set; }
    
        public virtual CATTLE_AGE_RELATED_GROUPS CATTLE_AGE_RELATED_GROUPS { get; set; }
        public virtual CATTLE_COLORS CATTLE_COLORS { get; set; }
        public virtual ICollection<CATTLE_EVENT_RESULTS> CATTLE_EVENT_RESULTS { get; set; }
        public virtual ICollection<CATTLE_EVENTS> CATTLE_EVENTS { get; set; }
        public virtual CATTLE_REGISTRY_TYPES CATTLE_REGISTRY_TYPES { get; set; }
        public virtual ICollection<CATTLE_TEMP> CATTLE_TEMP1 { get; set; }
        public virtual CATTLE_TEMP CATTLE_TEMP2 { get; set; }
        public virtual ICollection<CATTLE_TEMP> CATTLE_TEMP11 { get; set; }
        public virtual CATTLE_TEMP CATTLE_TEMP3 { get; set; }
        public virtual ICollection<CATTLE_VACCINATIONS> CATTLE_VACCINATIONS { get; set; }
    }
}
