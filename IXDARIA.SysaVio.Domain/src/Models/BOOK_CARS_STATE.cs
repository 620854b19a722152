/*
 * Int-keyed lookup of car states with a title and the MP_TRANSPORT rows that refer to it, started
 * empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_CARS_STATE
    {
        public BOOK_CARS_STATE()
        {
            this.MP_TRANSPORT = new List<MP_TRANSPORT>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_TRANSPORT> MP_TRANSPORT { get; set; }
    }
}
