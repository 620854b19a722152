/*
 * Links a PID to an MP_OPERATION through OID, with an ISJUR value, a text SHARE, a decimal COEF
 * and an optional MP_DOCS document.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class MP_OPERATION_PERSON
    {
        public int ID { get; set; }
        public Nullable<int> OID { get; set; }
        public Nullable<int> PID { get; set; }
        public Nullable<int> ISJUR { get; set; }
        /// <summary>
        /// SHARE is stored as text, so any arithmetic on it needs parsing first, while COEF is
        /// already a decimal.
        /// </summary>
        public string SHARE { get; set; }
        public Nullable<short> FROM_FACE { get; set; }
        public Nullable<int> DOCUMENT_ID { get; set; }
        public Nullable<decimal> COEF { get; set; }
    
        public virtual MP_DOCS MP_DOCS { get; set; }
        public virtual MP_OPERATION MP_OPERATION { get; set; }
    }
}
