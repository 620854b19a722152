/*
 * Lookup keyed by a string ID with a title, listing the LANDS_ITEM rows that refer to it; the list
 * starts empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_FUNCTIONS_MSH
    {
        public BOOK_LANDS_FUNCTIONS_MSH()
        {
            this.LANDS_ITEM = new List<LANDS_ITEM>();
        }
    
        public string ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }
    }
}
