/*
 * Lookup of builders, each an ID and title, with the MP_BUILDINGS rows that refer to it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_BUILDERS
    {
        public BOOK_BUILDERS()
        {
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
    }
}
