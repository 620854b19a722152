/*
 * Links a housing record to a type through raw nullable keys, with no navigation references.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_BASIS
    {
        public int ID { get; set; }
        public Nullable<int> TYPE_ID { get; set; }
        public Nullable<int> HOUSING_ID { get; set; }
    }
}
