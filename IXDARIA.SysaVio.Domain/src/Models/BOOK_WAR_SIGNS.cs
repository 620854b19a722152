/*
 * Sign lookup of ID and TITLE whose WAR_SIGNS items start as an empty list, ready to take added
 * items.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_SIGNS
    {
        public BOOK_WAR_SIGNS()
        {
            this.WAR_SIGNS = new List<WAR_SIGNS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<WAR_SIGNS> WAR_SIGNS { get; set; }
    }
}
