/*
 * Entity for a farm shift record that can name a second, contractor farm, plus a static
 * closing-shift test.
 */
using System;
using System.Linq.Expressions;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_FARM_SHIFTS
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public Nullable<int> CONTRACTOR_FARM_ID { get; set; }
        public Nullable<int> SHIFT_TYPE_ID { get; set; }
        public string ACCOUNT { get; set; }
        public Nullable<int> PAGE { get; set; }
        public string BOOK { get; set; }
        public string NOTE { get; set; }
        public Nullable<System.DateTime> SHIFT_DATE { get; set; }
        public virtual BOOK_SHIFTS BOOK_SHIFTS { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARM { get; set; }
        public virtual PKNIGA_FARMS CONTRACTOR_PKNIGA_FARM { get; set; }
        /// <summary>
        /// True only for SHIFT_TYPE_ID 2, 5, 6 or 7, and a null type gives false. Because it is a
        /// Func and not an Expression, using it in Where filters rows in memory, not in SQL.
        /// </summary>
        public static Func<PKNIGA_FARM_SHIFTS, bool> IsClosingShift
             = s => s.SHIFT_TYPE_ID == 2 || 
                    s.SHIFT_TYPE_ID == 5 || 
                    s.SHIFT_TYPE_ID == 6 || 
                    s.SHIFT_TYPE_ID == 7;
    }
}
