/*
 * Stores an owner record keyed by ID, with a required DOC_ID, a text LAND_SHARE, a decimal
 * PAY_COEF and free ADDIT text; it has no navigation properties.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class OWNER
    {
        public int ID { get; set; }
        public Nullable<int> IS_JUR { get; set; }
        public int DOC_ID { get; set; }
        public string LAND_SHARE { get; set; }
        public Nullable<decimal> PAY_COEF { get; set; }
        public string ADDIT { get; set; }
    }
}
