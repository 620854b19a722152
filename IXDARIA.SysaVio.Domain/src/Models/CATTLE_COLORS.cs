/*
 * Color lookup of ID and TITLE whose CATTLE_TEMP items start as an empty list, ready to take added
 * items.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class CATTLE_COLORS
    {
        public CATTLE_COLORS()
        {
            this.CATTLE_TEMP = new List<CATTLE_TEMP>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<CATTLE_TEMP> CATTLE_TEMP { get; set; }
    }
}
