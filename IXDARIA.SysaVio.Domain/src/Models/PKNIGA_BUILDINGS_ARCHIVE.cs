/*
 * Stores an archive row for an MP_BUILDINGS entry by GID under a FARM_ID, with ARCH_DATE and an
 * optional NEW_FARM_ID.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PKNIGA_BUILDINGS_ARCHIVE
    {
        public int FARM_ID { get; set; }
        public int GID { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
        public Nullable<int> NEW_FARM_ID { get; set; }
    
        public virtual MP_BUILDINGS MP_BUILDINGS { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
        /// <summary>
        /// The class has two separate PKNIGA_FARMS references, so one archive row can point at two
        /// different PKNIGA_FARMS records.
        /// </summary>
        public virtual PKNIGA_FARMS PKNIGA_FARMS1 { get; set; }
    }
}
