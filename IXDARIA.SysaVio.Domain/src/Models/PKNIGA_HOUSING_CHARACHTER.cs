/*
 * Entity for dated measurements of a housing record: total and living area, floor and room counts,
 * an archive flag and an archive date.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_CHARACHTER
    {
        public int ID { get; set; }
        public Nullable<int> HOUSING_ID { get; set; }
        public Nullable<System.DateTime> ADD_DATE { get; set; }
        /// <summary>
        /// SQUARE and LIVING_SQUARE are separate nullable decimals, and nothing here keeps one
        /// within the other.
        /// </summary>
        public Nullable<decimal> SQUARE { get; set; }
        public Nullable<decimal> LIVING_SQUARE { get; set; }
        public Nullable<int> FLOORS_COUNT { get; set; }
        public Nullable<int> ROOMS_COUNT { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
    }
}
