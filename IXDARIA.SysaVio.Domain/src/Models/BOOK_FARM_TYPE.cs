/*
 * Lookup of farm types, each an ID and title, with the PKNIGA_FARMS rows that refer to it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_FARM_TYPE
    {
        public BOOK_FARM_TYPE()
        {
            this.PKNIGA_FARMS = new List<PKNIGA_FARMS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PKNIGA_FARMS> PKNIGA_FARMS { get; set; }
    }
}
