/*
 * Lookup keyed by a string CODE with a title and the BOOK_OKVED rows placed under it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_OKVED_PARTITION
    {
        public BOOK_OKVED_PARTITION()
        {
            this.BOOK_OKVED = new List<BOOK_OKVED>();
        }
    
        public string CODE { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<BOOK_OKVED> BOOK_OKVED { get; set; }
    }
}
