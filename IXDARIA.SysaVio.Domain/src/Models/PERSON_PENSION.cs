/*
 * Records a pension of a PERSON with a type from BOOK_PENSIONS, start and end dates, a document
 * type from BOOK_PENSION_DOCUMENTS with SERIA and NUMBER, and an ARCHIVED marker.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_PENSION
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> TYPE_ID { get; set; }
        public Nullable<System.DateTime> PENSION_DATE { get; set; }
        /// <summary>
        /// END_DATE may be null, and nothing here checks that it falls after PENSION_DATE.
        /// </summary>
        public Nullable<System.DateTime> END_DATE { get; set; }
        public Nullable<int> DOC_TYPE { get; set; }
        public string SERIA { get; set; }
        public string NUMBER { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
    
        public virtual BOOK_PENSION_DOCUMENTS BOOK_PENSION_DOCUMENTS { get; set; }
        public virtual BOOK_PENSIONS BOOK_PENSIONS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
