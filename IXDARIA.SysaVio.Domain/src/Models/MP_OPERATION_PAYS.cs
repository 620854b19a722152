/*
 * Holds one payment row with its date, SUM and FINE amounts, document number, period bounds and
 * scheme, and references an MP_OPERATION, a BOOK_AREND_PAY_TYPES entry and an
 * MP_OPERATION_PAY_PERIODS row.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class MP_OPERATION_PAYS
    {
        public int ID { get; set; }
        /// <summary>
        /// Every field except ID is nullable, so check HasValue before using OID, the amounts or
        /// the dates.
        /// </summary>
        public Nullable<int> OID { get; set; }
        public Nullable<System.DateTime> PAY_DATE { get; set; }
        public Nullable<decimal> SUM { get; set; }
        public Nullable<decimal> FINE { get; set; }
        public string DOC_NUM { get; set; }
        public Nullable<int> PAY_TYPE { get; set; }
        public Nullable<int> PERIOD { get; set; }
        public Nullable<System.DateTime> PERIOD_BEGIN { get; set; }
        public Nullable<System.DateTime> PERIOD_END { get; set; }
        public Nullable<int> SCHEME { get; set; }
        public Nullable<int> PERIOD_ID { get; set; }
    
        public virtual BOOK_AREND_PAY_TYPES BOOK_AREND_PAY_TYPES { get; set; }
        public virtual MP_OPERATION MP_OPERATION { get; set; }
        /// <summary>
        /// The inverse side of this reference is the MP_OPERATION_PAYS collection on
        /// MP_OPERATION_PAY_PERIODS.
        /// </summary>
        public virtual MP_OPERATION_PAY_PERIODS MP_OPERATION_PAY_PERIODS { get; set; }
    }
}
