/*
 * Lookup with a title, an EQUIP string and the MP_BUILD_CATEGORY rows that refer to it, started as
 * an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_HOUSING_CATEGORY
    {
        public BOOK_HOUSING_CATEGORY()
        {
            this.MP_BUILD_CATEGORY = new List<MP_BUILD_CATEGORY>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// Free text; nothing in this class ties it to BOOK_HOUSING_EQUIPMENT.
        /// </summary>
        public string EQUIP { get; set; }

        public virtual ICollection<MP_BUILD_CATEGORY> MP_BUILD_CATEGORY { get; set; }
    }
}
