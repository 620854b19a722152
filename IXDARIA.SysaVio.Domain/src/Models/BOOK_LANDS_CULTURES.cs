/*
 * Lookup keyed by a string ID with a title and the PKNIGA_LANDS_CULTURES rows that refer to it;
 * the list starts empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_CULTURES
    {
        public BOOK_LANDS_CULTURES()
        {
            this.PKNIGA_LANDS_CULTURES = new List<PKNIGA_LANDS_CULTURES>();
        }
    
        public string ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PKNIGA_LANDS_CULTURES> PKNIGA_LANDS_CULTURES { get; set; }
    }
}
