/*
 * Lookup with a title and a nullable PARENT_ID, but no navigation properties.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public class BOOK_LANDS_PARTS
    {
        public int ID { get; set; }
        public Nullable<int> PARENT_ID { get; set; }
        public string TITLE { get; set; }
    }
}
