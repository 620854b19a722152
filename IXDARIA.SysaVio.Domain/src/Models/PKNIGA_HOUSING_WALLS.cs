/*
 * Links a housing record to a wall type key, and both keys are nullable.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_WALLS
    {
        public int ID { get; set; }
        public Nullable<int> TYPE_ID { get; set; }
        public Nullable<int> HOUSING_ID { get; set; }
    }
}
