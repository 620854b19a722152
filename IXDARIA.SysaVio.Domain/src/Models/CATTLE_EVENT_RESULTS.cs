/*
 * Links one animal by CATTLE_ID to an optional event through a nullable EVENT_ID, with references
 * to both CATTLE_TEMP and CATTLE_EVENTS.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class CATTLE_EVENT_RESULTS
    {
        public int ID { get; set; }
        public int CATTLE_ID { get; set; }
        public Nullable<int> EVENT_ID { get; set; }
    
        public virtual CATTLE_TEMP CATTLE_TEMP { get; set; }
        public virtual CATTLE_EVENTS CATTLE_EVENTS { get; set; }
    }
}
