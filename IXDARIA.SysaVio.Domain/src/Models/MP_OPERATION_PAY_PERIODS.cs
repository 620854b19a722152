/*
 * Describes a pay period with YEAR, SCHEME, begin and end dates, YEARCOST and FINE, linked to an
 * MP_OPERATION and a BOOK_OPERATION_PAY_SCHEME, and owns the MP_OPERATION_PAYS rows made against
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class MP_OPERATION_PAY_PERIODS
    {

        public MP_OPERATION_PAY_PERIODS()
        {
            // The payments collection starts as an empty list, so payments can be added to a new
            // instance without a null check, though the public setter can still replace it.
            this.MP_OPERATION_PAYS = new List<MP_OPERATION_PAYS>(); ;
        }

        public int ID { get; set; }
        public Nullable<int> OID { get; set; }
        public Nullable<int> YEAR { get; set; }
        public Nullable<int> SCHEME { get; set; }
        public Nullable<System.DateTime> PERIOD_BEGIN { get; set; }
        public Nullable<System.DateTime> PERIOD_END { get; set; }
        public Nullable<decimal> YEARCOST { get; set; }
        public Nullable<decimal> FINE { get; set; }

        public virtual BOOK_OPERATION_PAY_SCHEME BOOK_OPERATION_PAY_SCHEME { get; set; }
        public virtual MP_OPERATION MP_OPERATION { get; set; }
        public virtual ICollection<MP_OPERATION_PAYS> MP_OPERATION_PAYS { get; set; }
    }
}
