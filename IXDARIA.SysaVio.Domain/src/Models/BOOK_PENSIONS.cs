/*
 * Lookup with an ID and title, listing the PERSON_PENSION rows that refer to it, started as an
 * empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_PENSIONS
    {
        public BOOK_PENSIONS()
        {
            this.PERSON_PENSION = new List<PERSON_PENSION>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_PENSION> PERSON_PENSION { get; set; }
    }
}
