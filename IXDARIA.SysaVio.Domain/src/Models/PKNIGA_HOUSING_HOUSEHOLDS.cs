/*
 * Join entity pairing a household key with a housing key, and both keys are nullable.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING_HOUSEHOLDS
    {
        public int ID { get; set; }
        public Nullable<int> HOUSEHOLD_ID { get; set; }
        public Nullable<int> HOUSING_ID { get; set; }
    }
}
