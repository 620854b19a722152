/*
 * Links a PERSON to a BOOK_SERVICES entry through SERVICE_ID, with a SERVICE_DATE; every field but
 * ID may be null.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_SERVICE
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> SERVICE_ID { get; set; }
        public Nullable<System.DateTime> SERVICE_DATE { get; set; }
    
        public virtual BOOK_SERVICES BOOK_SERVICES { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
