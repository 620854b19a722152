/*
 * Event type lookup of ID and TITLE whose CATTLE_EVENTS items start as an empty list, so callers
 * can add without a null check.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class CATTLE_EVENT_TYPES
    {
        public CATTLE_EVENT_TYPES()
        {
            this.CATTLE_EVENTS = new List<CATTLE_EVENTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<CATTLE_EVENTS> CATTLE_EVENTS { get; set; }
    }
}
