/*
 * Int-keyed lookup with a title and two lists of rows that refer to it, LANDS_CADASTRE_COSTS and
 * LANDS_ITEM. The constructor starts both lists empty so new rows can be added at once.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_ZONES
    {
        public BOOK_LANDS_ZONES()
        {
            this.LANDS_CADASTRE_COSTS = new List<LANDS_CADASTRE_COSTS>();
            this.LANDS_ITEM = new List<LANDS_ITEM>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<LANDS_CADASTRE_COSTS> LANDS_CADASTRE_COSTS { get; set; }
        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }
    }
}
