/*
 * Entity holding a farm's yearly counts for one TYPE_ID, split into four quarters, with a second
 * set of four per-quarter slaughtered counts. It also carries references to the farm and to
 * BOOK_ANIMALS.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_CATTLE
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        /// <summary>
        /// TYPE_ID is a string, unlike the integer FARM_ID.
        /// </summary>
        public string TYPE_ID { get; set; }
        public Nullable<int> YEAR { get; set; }
        /// <summary>
        /// All eight quarter counts are nullable, so a missing quarter is null rather than 0, and
        /// any sum over them must handle null.
        /// </summary>
        public Nullable<int> QUARTER1 { get; set; }
        public Nullable<int> QUARTER2 { get; set; }
        public Nullable<int> QUARTER3 { get; set; }
        public Nullable<int> QUARTER4 { get; set; }
        public Nullable<int> SLAUGHTERED_Q1 { get; set; }
        public Nullable<int> SLAUGHTERED_Q2 { get; set; }
        public Nullable<int> SLAUGHTERED_Q3 { get; set; }
        public Nullable<int> SLAUGHTERED_Q4 { get; set; }
        public virtual BOOK_ANIMALS BOOK_ANIMALS { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
    }
}
