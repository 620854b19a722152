/*
 * Lookup keyed by a string ID with a title and the LANDS_USING rows that refer to it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_USING
    {
        public BOOK_LANDS_USING()
        {
            this.LANDS_USING = new List<LANDS_USING>();
        }
    
        public string ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<LANDS_USING> LANDS_USING { get; set; }
    }
}
