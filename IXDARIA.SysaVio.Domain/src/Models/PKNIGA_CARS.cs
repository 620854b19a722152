/*
 * Records an entry under FARM_ID with TYPE_ID, CREATE_YEAR, CONDITION_ID, STATE_NUMBER, ADD_DATE
 * and archive fields. It has no navigation properties, so related rows must be loaded by their
 * ids.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PKNIGA_CARS
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public Nullable<System.DateTime> ADD_DATE { get; set; }
        public string TYPE_ID { get; set; }
        public Nullable<int> CREATE_YEAR { get; set; }
        public Nullable<int> CONDITION_ID { get; set; }
        public string STATE_NUMBER { get; set; }
        /// <summary>
        /// ARCHIVED and ARCH_DATE are separate nullable fields, so either can be set without the
        /// other.
        /// </summary>
        public Nullable<short> ARCHIVED { get; set; }
        public Nullable<System.DateTime> ARCH_DATE { get; set; }
    }
}
