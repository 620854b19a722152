/*
 * Lookup of document kinds with a title, series and number masks, and the PERSON_DOCUMENTS rows
 * that use it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_DOCUMENT
    {
        public BOOK_DOCUMENT()
        {
            this.PERSON_DOCUMENTS = new List<PERSON_DOCUMENTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// The masks are plain strings, and this class does not apply them.
        /// </summary>
        public string SERIA_MASK { get; set; }
        public string NUMBER_MASK { get; set; }

        public virtual ICollection<PERSON_DOCUMENTS> PERSON_DOCUMENTS { get; set; }
    }
}
