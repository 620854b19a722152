/*
 * Lookup with an ID and title, listing the PERSON_EDUCATION rows that refer to it; the constructor
 * starts the list empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_EDUCATION
    {
        public BOOK_EDUCATION()
        {
            this.PERSON_EDUCATION = new List<PERSON_EDUCATION>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_EDUCATION> PERSON_EDUCATION { get; set; }
    }
}
