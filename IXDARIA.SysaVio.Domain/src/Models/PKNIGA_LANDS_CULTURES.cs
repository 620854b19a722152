/*
 * Entity for an area figure per farm and culture, keyed to the culture lookup by a string
 * CULTURE_ID, with an archive flag and date.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_LANDS_CULTURES
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public string CULTURE_ID { get; set; }
        public Nullable<decimal> SQUARE { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
        public virtual BOOK_LANDS_CULTURES BOOK_LANDS_CULTURES { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
    }
}
