/*
 * Holds an ID and TITLE and the PERSON_PRIVILEGE items tied to it, and the constructor starts that
 * collection as an empty list, so callers can add straight away.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_PRIVILEGE_DOCS
    {
        public BOOK_PRIVILEGE_DOCS()
        {
            this.PERSON_PRIVILEGE = new List<PERSON_PRIVILEGE>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON_PRIVILEGE> PERSON_PRIVILEGE { get; set; }
    }
}
