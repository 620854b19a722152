/*
 * Lookup with an ID and title, listing the MP_BUILDINGS rows that refer to it; the constructor
 * starts the list empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_HOUSING_CAUSECROSSING
    {
        public BOOK_HOUSING_CAUSECROSSING()
        {
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
    }
}
