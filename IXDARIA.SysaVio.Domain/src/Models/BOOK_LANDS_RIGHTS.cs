/*
 * Lookup keyed by a string ID with a title and the LANDS_ITEM rows that refer to it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_RIGHTS
    {
        public BOOK_LANDS_RIGHTS()
        {
            this.LANDS_ITEM = new List<LANDS_ITEM>();
        }
    
        public string ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }
    }
}
