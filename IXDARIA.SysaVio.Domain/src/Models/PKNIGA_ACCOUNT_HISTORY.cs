/*
 * Keeps one dated ACCOUNT, BOOK and PAGE entry for a PKNIGA_FARMS record.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PKNIGA_ACCOUNT_HISTORY
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        /// <summary>
        /// ACCOUNT and BOOK are strings while PAGE is a nullable int, so a page can exist without a
        /// number.
        /// </summary>
        public string ACCOUNT { get; set; }
        public Nullable<int> PAGE { get; set; }
        public string BOOK { get; set; }
        public Nullable<System.DateTime> ADD_DATE { get; set; }
    
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
    }
}
