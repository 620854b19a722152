/*
 * Stores one document of a PERSON with its type from BOOK_DOCUMENT, SERIA and NUMBER, issue date
 * and issuer, DEP_CODE and an ARCHIVED marker, plus a change reason from BOOK_DOCUMENT_CHANGE.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_DOCUMENTS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> DOC_TYPE { get; set; }
        public string SERIA { get; set; }
        public string NUMBER { get; set; }
        public Nullable<System.DateTime> DISTRIB_DATE { get; set; }
        public string DISTRIB_WHO { get; set; }
        /// <summary>
        /// ARCHIVED is a nullable short here, so callers compare numbers, not booleans.
        /// </summary>
        public Nullable<short> ARCHIVED { get; set; }
        public Nullable<int> CHANGE_REASON_ID { get; set; }
        public string DEP_CODE { get; set; }
    
        public virtual BOOK_DOCUMENT BOOK_DOCUMENT { get; set; }
        public virtual BOOK_DOCUMENT_CHANGE BOOK_DOCUMENT_CHANGE { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
