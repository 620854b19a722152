/*
 * Describes a PKNIGA_BOOKS entry keyed by a string ID, with CREATE_DATE, TO_DATE and a COMMENT,
 * and holds its PKNIGA_FARMS rows.
 */
using System;
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class PKNIGA_BOOKS
    {
        public PKNIGA_BOOKS()
        {
            // The collection starts empty, so PKNIGA_FARMS rows can be added to a new instance
            // without a null check.
            this.PKNIGA_FARMS = new List<PKNIGA_FARMS>(); ;
        }
    
        /// <summary>
        /// ID is a string key, so it compares as text and stays null on a new instance until it is
        /// set.
        /// </summary>
        public string ID { get; set; }
        public Nullable<System.DateTime> CREATE_DATE { get; set; }
        public string COMMENT { get; set; }
        public Nullable<System.DateTime> TO_DATE { get; set; }
    
        public virtual ICollection<PKNIGA_FARMS> PKNIGA_FARMS { get; set; }
    }
}
