/*
 * Region entry with a TITLE, a KLADR_CODE string and a nullable TYPE_ID beside its
 * ADDRESS_ITEM_TYPE reference; there is no constructor, so that reference starts null.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class BOOK_REGIONS
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public Nullable<int> TYPE_ID { get; set; }
        public string KLADR_CODE { get; set; }
    
        public virtual ADDRESS_ITEM_TYPE ADDRESS_ITEM_TYPE { get; set; }
    }
}
