/*
 * Lookup with an ID and title, listing the REGION_CHIEF rows that refer to it; the constructor
 * starts that list empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_OFICIAL_SPECIALITY
    {
        public BOOK_OFICIAL_SPECIALITY()
        {
            this.REGION_CHIEF = new List<REGION_CHIEF>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<REGION_CHIEF> REGION_CHIEF { get; set; }
    }
}
