/*
 * Entity for dated improvement data of a housing record: an area and an improvement category code,
 * with an archive flag and date. It holds only raw keys and no references.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_EQUIPMENT
    {
        public int ID { get; set; }
        public Nullable<int> HOUSING_ID { get; set; }
        public Nullable<System.DateTime> ADD_DATE { get; set; }
        public Nullable<decimal> SQUARE { get; set; }
        public Nullable<int> CATEGORYIMPROVEMENT { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
    }
}
