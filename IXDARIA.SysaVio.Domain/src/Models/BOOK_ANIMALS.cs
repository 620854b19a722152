/*
 * Lookup keyed by a string ID with a title, listing the PKNIGA_CATTLE rows that use it; the list
 * starts empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_ANIMALS
    {
        public BOOK_ANIMALS()
        {
            this.PKNIGA_CATTLE = new List<PKNIGA_CATTLE>();
        }
    
        public string ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PKNIGA_CATTLE> PKNIGA_CATTLE { get; set; }
    }
}
