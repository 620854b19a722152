/*
 * Records a dated wear entry for an MP_GENERAL item, with PERCENT as a whole number, a decimal
 * COST and a STATE code.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class MP_WEAR
    {
        public int ID { get; set; }
        public Nullable<int> GID { get; set; }
        public Nullable<System.DateTime> WEAR_DATE { get; set; }
        /// <summary>
        /// PERCENT is an int, so a fractional percentage cannot be stored.
        /// </summary>
        public Nullable<int> PERCENT { get; set; }
        public Nullable<decimal> COST { get; set; }
        public Nullable<int> STATE { get; set; }
    
        public virtual MP_GENERAL MP_GENERAL { get; set; }
    }
}
