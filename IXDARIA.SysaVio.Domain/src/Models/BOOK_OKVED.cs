/*
 * Lookup keyed by a string CODE with a title, a PARTITION code beside a BOOK_OKVED_PARTITION
 * reference, and the ORGS_LIST rows that use it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_OKVED
    {
        public BOOK_OKVED()
        {
            this.ORGS_LIST = new List<ORGS_LIST>();
        }
    
        public string CODE { get; set; }
        /// <summary>
        /// Set separately from the BOOK_OKVED_PARTITION reference; changing one does not change the
        /// other.
        /// </summary>
        public string PARTITION { get; set; }
        public string TITLE { get; set; }

        public virtual BOOK_OKVED_PARTITION BOOK_OKVED_PARTITION { get; set; }
        public virtual ICollection<ORGS_LIST> ORGS_LIST { get; set; }
    }
}
