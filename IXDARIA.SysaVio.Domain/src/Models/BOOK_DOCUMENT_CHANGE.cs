/*
 * Lookup with an ID and title, listing the PERSON_DOCUMENTS rows that refer to it in a list the
 * constructor starts empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_DOCUMENT_CHANGE
    {
        public BOOK_DOCUMENT_CHANGE()
        {
            this.PERSON_DOCUMENTS = new List<PERSON_DOCUMENTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_DOCUMENTS> PERSON_DOCUMENTS { get; set; }
    }
}
