/*
 * Age group lookup of ID and TITLE whose CATTLE_TEMP items start as an empty list, so adding needs
 * no null check.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class CATTLE_AGE_RELATED_GROUPS
    {
        public CATTLE_AGE_RELATED_GROUPS()
        {
            this.CATTLE_TEMP = new List<CATTLE_TEMP>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<CATTLE_TEMP> CATTLE_TEMP { get; set; }
    }
}
