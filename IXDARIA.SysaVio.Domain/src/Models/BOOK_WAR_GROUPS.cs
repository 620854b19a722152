/*
 * Group lookup of ID and TITLE whose WAR_CARD items start as an empty list, so callers can add
 * without a null check.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_GROUPS
    {
        public BOOK_WAR_GROUPS()
        {
            this.WAR_CARD = new List<WAR_CARD>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
    }
}
