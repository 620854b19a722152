/*
 * Lookup with an ID and title, listing the PKNIGA_FARMS rows that refer to it, started as an empty
 * list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_MONEY_SOURCES
    {
        public BOOK_MONEY_SOURCES()
        {
            this.PKNIGA_FARMS = new List<PKNIGA_FARMS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PKNIGA_FARMS> PKNIGA_FARMS { get; set; }
    }
}
