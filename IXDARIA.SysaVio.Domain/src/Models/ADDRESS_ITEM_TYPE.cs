/*
 * Lookup that classifies ADDRESS_ITEM entries by full name, short name, code and a location flag,
 * listing the items and BOOK_REGIONS rows that use it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class ADDRESS_ITEM_TYPE
    {
        public ADDRESS_ITEM_TYPE()
        {
            this.ADDRESS_ITEM = new List<ADDRESS_ITEM>();
            this.BOOK_REGIONS = new List<BOOK_REGIONS>();
        }
    
        public int ADDRESS_ITEM_TYPE_ID { get; set; }
        public string ADDRESS_ITEM_TYPE_NAME { get; set; }
        public string ADDRESS_ITEM_TYPE_S_NAME { get; set; }
        public bool ADDRESS_ITEM_TYPE_LOCATION { get; set; }
        public string ADDRESS_ITEM_TYPE_CODE { get; set; }

        /// <summary>
        /// A collection here, while on ADDRESS the same name is a single reference.
        /// </summary>
        public virtual ICollection<ADDRESS_ITEM> ADDRESS_ITEM { get; set; }
        public virtual ICollection<BOOK_REGIONS> BOOK_REGIONS { get; set; }
    }
}
