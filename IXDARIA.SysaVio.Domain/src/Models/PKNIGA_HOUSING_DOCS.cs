/*
 * Links a document key to a farm key, not to a housing key as the neighbouring entities do.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_DOCS
    {
        public int ID { get; set; }
        public Nullable<int> DOC_ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
    }
}
