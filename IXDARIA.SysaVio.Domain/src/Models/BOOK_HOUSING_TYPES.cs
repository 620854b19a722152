/*
 * Lookup of housing types with an ID and title and the MP_BUILDINGS rows that use it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_HOUSING_TYPES
    {
        public BOOK_HOUSING_TYPES()
        {
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
    }
}
