/*
 * Lookup with an ID and title, listing the PERSON_TEACHING rows that refer to it, started as an
 * empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_EDUCORG
    {
        public BOOK_EDUCORG()
        {
            this.PERSON_TEACHING = new List<PERSON_TEACHING>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_TEACHING> PERSON_TEACHING { get; set; }
    }
}
