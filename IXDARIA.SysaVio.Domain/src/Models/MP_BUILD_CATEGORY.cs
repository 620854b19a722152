/*
 * Holds an entry with an add date, area, CATEGORYIMPROVEMENT value, ARCHIVED flag and ARCH_DATE.
 * It references an MP_GENERAL and a BOOK_HOUSING_CATEGORY, and GID and every one of these values
 * may be null.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BUILD_CATEGORY
    {
        public int ID { get; set; }

        public int? GID { get; set; }

        public DateTime? ADD_DATE { get; set; }

        public decimal? SQUARE { get; set; }

        public int? CATEGORYIMPROVEMENT { get; set; }

        public short? ARCHIVED { get; set; }

        public DateTime? ARCH_DATE { get; set; }

        public virtual BOOK_HOUSING_CATEGORY BOOK_HOUSING_CATEGORY { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }
    }
}
