/*
 * Records a dated entry for a PERSON with TECH_DATE, a BOOK_EDUCORG reference, TEACH_PLACE text, a
 * text GRADE and an ARCHIVED marker.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_TEACHING
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<System.DateTime> TECH_DATE { get; set; }
        public Nullable<int> EDUCORG_ID { get; set; }
        public string TEACH_PLACE { get; set; }
        public string GRADE { get; set; }
        /// <summary>
        /// ARCHIVED is a nullable short, so callers compare it as a number.
        /// </summary>
        public Nullable<short> ARCHIVED { get; set; }
    
        public virtual BOOK_EDUCORG BOOK_EDUCORG { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
