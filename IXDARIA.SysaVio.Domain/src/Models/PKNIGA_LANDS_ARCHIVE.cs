/*
 * Ties a land item to a farm, with an archive date and an optional second farm key, NEW_FARM_ID.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_LANDS_ARCHIVE
    {
        /// <summary>
        /// There is no ID property, so Entity Framework's conventions find no key here, and the key
        /// must be configured.
        /// </summary>
        public int FARM_ID { get; set; }
        public int LAND_ID { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
        public Nullable<int> NEW_FARM_ID { get; set; }
        public virtual LANDS_ITEM LANDS_ITEM { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS1 { get; set; }
    }
}
