/*
 * Lookup of diploma kinds, each an ID and title, with the PERSON_EDUCATION rows that use it,
 * started as an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_DIPLOMA
    {
        public BOOK_DIPLOMA()
        {
            this.PERSON_EDUCATION = new List<PERSON_EDUCATION>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_EDUCATION> PERSON_EDUCATION { get; set; }
    }
}
