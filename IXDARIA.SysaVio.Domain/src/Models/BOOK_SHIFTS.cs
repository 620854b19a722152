/*
 * Shift lookup with ID and TITLE, a READONLY value and the PKNIGA_FARM_SHIFTS items tied to it,
 * which start as an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class BOOK_SHIFTS
    {
        public BOOK_SHIFTS()
        {
            this.PKNIGA_FARM_SHIFTS = new List<PKNIGA_FARM_SHIFTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// Typed as a nullable short, not bool, so null and any short value fit.
        /// </summary>
        public Nullable<short> READONLY { get; set; }
    
        public virtual ICollection<PKNIGA_FARM_SHIFTS> PKNIGA_FARM_SHIFTS { get; set; }
    }
}
