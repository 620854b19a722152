/*
 * Staff lookup holding its BOOK_WAR_RANK and WAR_CARD items; BOOK_WAR_RANK in turn holds a single
 * BOOK_WAR_STAFF reference, so the two types point at each other.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_STAFF
    {
        public BOOK_WAR_STAFF()
        {
            this.BOOK_WAR_RANK = new List<BOOK_WAR_RANK>();
            this.WAR_CARD = new List<WAR_CARD>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<BOOK_WAR_RANK> BOOK_WAR_RANK { get; set; }
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
    }
}
