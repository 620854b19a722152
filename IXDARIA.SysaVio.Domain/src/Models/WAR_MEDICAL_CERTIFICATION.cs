/*
 * Entity for a person's medical certification, with CERT_DATE and RESERT_DATE, a validity lookup
 * key and reference, and a free-text commission.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_MEDICAL_CERTIFICATION
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<System.DateTime> CERT_DATE { get; set; }
        public Nullable<System.DateTime> RESERT_DATE { get; set; }
        public Nullable<int> VALIDITY_ID { get; set; }
        public string COMISSION { get; set; }
        public virtual BOOK_WAR_VALIDITY BOOK_WAR_VALIDITY { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
