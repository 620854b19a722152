/*
 * One dated event for one animal, with CATTLE_ID, TYPE_ID and RESULT_TYPE_ID beside references to
 * CATTLE_TEMP, CATTLE_EVENT_TYPES and CATTLE_EVENT_RESULT_TYPES, and with CATTLE_EVENT_RESULTS
 * items gathered under it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class CATTLE_EVENTS
    {
        public CATTLE_EVENTS()
        {
            this.CATTLE_EVENT_RESULTS = new List<CATTLE_EVENT_RESULTS>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime EVENT_DATE { get; set; }
        public int CATTLE_ID { get; set; }
        public int TYPE_ID { get; set; }
        /// <summary>
        /// Unlike TYPE_ID this may be null, so an event can lack a result type.
        /// </summary>
        public Nullable<int> RESULT_TYPE_ID { get; set; }
    
        public virtual CATTLE_EVENT_RESULT_TYPES CATTLE_EVENT_RESULT_TYPES { get; set; }
        public virtual ICollection<CATTLE_EVENT_RESULTS> CATTLE_EVENT_RESULTS { get; set; }
        public virtual CATTLE_EVENT_TYPES CATTLE_EVENT_TYPES { get; set; }
        public virtual CATTLE_TEMP CATTLE_TEMP { get; set; }
    }
}
