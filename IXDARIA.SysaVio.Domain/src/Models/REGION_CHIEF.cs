/*
 * Entity for a named official tied to a region property key and a speciality lookup, with a
 * free-text BASED_ON field.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class REGION_CHIEF
    {
        public int ID { get; set; }
        public Nullable<int> REGION_PROP_ID { get; set; }
        public string NAME { get; set; }
        public Nullable<int> OFFICIAL_SPECIALITY_ID { get; set; }
        public virtual BOOK_OFICIAL_SPECIALITY BOOK_OFICIAL_SPECIALITY { get; set; }
        public string BASED_ON { get; set; }
    }
}
