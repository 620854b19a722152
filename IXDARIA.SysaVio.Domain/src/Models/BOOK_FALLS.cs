/*
 * Lookup with an ID and title, listing the PERSON_REGISTRATION rows that refer to it; the
 * constructor starts that list empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_FALLS
    {
        public BOOK_FALLS()
        {
            this.PERSON_REGISTRATION = new List<PERSON_REGISTRATION>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_REGISTRATION> PERSON_REGISTRATION { get; set; }
    }
}
