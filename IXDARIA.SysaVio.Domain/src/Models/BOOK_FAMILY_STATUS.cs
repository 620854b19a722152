/*
 * Lookup with an ID and title, listing the PERSON rows that refer to it, started as an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_FAMILY_STATUS
    {
        public BOOK_FAMILY_STATUS()
        {
            this.PERSONS = new List<PERSON>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON> PERSONS { get; set; }
    }
}
