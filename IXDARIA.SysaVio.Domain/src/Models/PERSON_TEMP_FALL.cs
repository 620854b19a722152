/*
 * Records a span from FALL_DATE to RETURN_DATE for a PERSON, with a BOOK_TEMP_FALLS reason and an
 * ARCHIVED marker.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_TEMP_FALL
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<System.DateTime> FALL_DATE { get; set; }
        public Nullable<System.DateTime> RETURN_DATE { get; set; }
        public Nullable<int> FALL_REASON { get; set; }
        /// <summary>
        /// ARCHIVED is a nullable int here, while classes such as PERSON_WORK use short, so shared
        /// code must not assume one type.
        /// </summary>
        public Nullable<int> ARCHIVED { get; set; }
    
        public virtual BOOK_TEMP_FALLS BOOK_TEMP_FALLS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
