/*
 * Lookup with an int ID, a string CODE and a title, plus the MP_DOCS rows that use it, started as
 * an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_LANDS_DOCUMENTS
    {
        public BOOK_LANDS_DOCUMENTS()
        {
            this.MP_DOCS = new List<MP_DOCS>();
        }
    
        public int ID { get; set; }
        public string CODE { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_DOCS> MP_DOCS { get; set; }
    }
}
