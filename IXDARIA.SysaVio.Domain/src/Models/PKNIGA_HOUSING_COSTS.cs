/*
 * Entity for a housing record's cost and two tax amounts, all nullable decimals, plus an archive
 * flag and an archive date.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_COSTS
    {
        public int ID { get; set; }
        public Nullable<int> HOUSING_ID { get; set; }
        public Nullable<decimal> COST { get; set; }
        public Nullable<decimal> SUMTAX { get; set; }
        public Nullable<decimal> TAX { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
    }
}
