/*
 * Holds an ID and TITLE with the PERSON_SERVICE items tied to it, and the constructor sets that
 * collection to an empty list so adding needs no null check.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_SERVICES
    {
        public BOOK_SERVICES()
        {
            this.PERSON_SERVICE = new List<PERSON_SERVICE>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON_SERVICE> PERSON_SERVICE { get; set; }
    }
}
