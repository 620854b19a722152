/*
 * Award lookup of ID and TITLE whose WAR_AWARDS items start as an empty list, so a new object can
 * take added items at once.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_AWARDS
    {
        public BOOK_WAR_AWARDS()
        {
            this.WAR_AWARDS = new List<WAR_AWARDS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<WAR_AWARDS> WAR_AWARDS { get; set; }
    }
}
