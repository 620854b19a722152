/*
 * Records one use entry with an optional use code, add date, area, ARCHIVED flag and ARCHIVE_DATE.
 * It references a BOOK_LANDS_USING entry and a LANDS_ITEM, and every value field here is nullable.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class LANDS_USING
    {
        public int ID { get; set; }

        public int? LAND_ID { get; set; }

        public string USING_ID { get; set; }

        public DateTime? ADD_DATE { get; set; }

        public decimal? SQUARE { get; set; }

        public short? ARCHIVED { get; set; }

        public DateTime? ARCHIVE_DATE { get; set; }

        public virtual BOOK_LANDS_USING BOOK_LANDS_USING { get; set; }

        public virtual LANDS_ITEM LANDS_ITEM { get; set; }
    }
}
