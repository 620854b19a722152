/*
 * Lookup with an ID and title, listing the PERSON rows that refer to it; the list starts empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_CITEZENSHIP
    {
        public BOOK_CITEZENSHIP()
        {
            this.PERSONS = new List<PERSON>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON> PERSONS { get; set; }
    }
}
