/*
 * Pairs an ID and TITLE with the PERSON_PRIVILEGE items tied to it, and the constructor gives that
 * collection an empty list so it is not null on a new object.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_PRIVILEGES
    {
        public BOOK_PRIVILEGES()
        {
            this.PERSON_PRIVILEGE = new List<PERSON_PRIVILEGE>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON_PRIVILEGE> PERSON_PRIVILEGE { get; set; }
    }
}
