/*
 * Entity for a housing record tied to a farm key and a building key, with build year, flooding and
 * wear figures, a non-living date and note, and ownership and type codes.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_HOUSING
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public Nullable<int> BUILDING_ID { get; set; }
        public Nullable<int> BUILD_YEAR { get; set; }
        public Nullable<System.DateTime> NONLIVE_DATE { get; set; }
        public Nullable<int> FLOODED { get; set; }
        /// <summary>
        /// RATE_WEAR is a nullable decimal, and no range is enforced here.
        /// </summary>
        public Nullable<decimal> RATE_WEAR { get; set; }
        public Nullable<int> WHAT_BUILD { get; set; }
        public string NONLIVE_NOTE { get; set; }
        public Nullable<int> CAUSECROSSING { get; set; }
        public Nullable<short> OWN { get; set; }
        public Nullable<int> HOUSING_TYPE { get; set; }
    }
}
