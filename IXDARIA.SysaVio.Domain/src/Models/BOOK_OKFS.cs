/*
 * Lookup with an ID and title, listing the ORGS_LIST rows that refer to it, started as an empty
 * list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_OKFS
    {
        public BOOK_OKFS()
        {
            this.ORGS_LIST = new List<ORGS_LIST>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<ORGS_LIST> ORGS_LIST { get; set; }
    }
}
