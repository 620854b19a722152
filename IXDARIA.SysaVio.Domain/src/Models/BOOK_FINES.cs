/*
 * Holds an optional YEAR and an optional decimal VALUE; either may be null.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public class BOOK_FINES
    {
        public int ID { get; set; }
        public Nullable<int> YEAR { get; set; }
        public Nullable<decimal> VALUE { get; set; }
    }
}
