/*
 * Lookup with an ID and title, listing the PERSON_PENSION rows that refer to it; the constructor
 * starts the list empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_PENSION_DOCUMENTS
    {
        public BOOK_PENSION_DOCUMENTS()
        {
            this.PERSON_PENSION = new List<PERSON_PENSION>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_PENSION> PERSON_PENSION { get; set; }
    }
}
