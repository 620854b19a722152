/*
 * Records a temporary registration of a PERSON at an ADDRESS from DATE_FROM to DATE_TO, with
 * NEWCOMER_FROM and a BOOK_NEWCOMERS reason, an ARCHIVED value and the FACT_DEPT date and place.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_TEMP_REGISTRATIONS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<System.DateTime> DATE_FROM { get; set; }
        public Nullable<System.DateTime> DATE_TO { get; set; }
        public Nullable<int> ADDRESS_ID { get; set; }
        public Nullable<int> NEWCOMER_REASON_ID { get; set; }
        public string NEWCOMER_FROM { get; set; }
        /// <summary>
        /// Unlike the other PERSON_ child classes, ARCHIVED is a nullable bool here, so it has
        /// three states: null, false and true.
        /// </summary>
        public Nullable<bool> ARCHIVED { get; set; }
        public Nullable<System.DateTime> FACT_DEPT_DATE { get; set; }
        public string FACT_DEPT_PLACE { get; set; }
    
        public virtual ADDRESS ADDRESS { get; set; }
        public virtual BOOK_NEWCOMERS BOOK_NEWCOMERS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
