/*
 * Lookup keyed by a string code, with short and full titles and the LANDS_CADASTRE_COSTS and
 * LANDS_ITEM rows that refer to it; both lists start empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_FUNCTIONS
    {
        public BOOK_LANDS_FUNCTIONS()
        {
            this.LANDS_CADASTRE_COSTS = new List<LANDS_CADASTRE_COSTS>();
            this.LANDS_ITEM = new List<LANDS_ITEM>();
        }
    
        /// <summary>
        /// The key is named ID_CODE, not ID as in most lookups here.
        /// </summary>
        public string ID_CODE { get; set; }
        public string TITLE { get; set; }
        public string FULL_TITLE { get; set; }

        public virtual ICollection<LANDS_CADASTRE_COSTS> LANDS_CADASTRE_COSTS { get; set; }
        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }
    }
}
