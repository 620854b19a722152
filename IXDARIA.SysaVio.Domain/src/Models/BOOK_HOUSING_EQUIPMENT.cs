/*
 * Lookup of equipment items, each an ID and title, with the MP_BUILD_EQUIPMENTS rows that refer to
 * it, started as an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_HOUSING_EQUIPMENT
    {
        public BOOK_HOUSING_EQUIPMENT()
        {
            this.MP_BUILD_EQUIPMENTS = new List<MP_BUILD_EQUIPMENTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_BUILD_EQUIPMENTS> MP_BUILD_EQUIPMENTS { get; set; }
    }
}
