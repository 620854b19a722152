/*
 * Entity pairing an equipment key with an equipment type code, with no navigation references.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_EQUIP_LIST
    {
        public int ID { get; set; }
        public Nullable<int> EQUIP_ID { get; set; }
        public Nullable<int> EQUIP_TYPE { get; set; }
    }
}
