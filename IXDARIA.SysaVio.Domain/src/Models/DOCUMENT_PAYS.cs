/*
 * Payment line with a nullable DOCUMENT_ID, a date, SUM and FINE amounts, and a period given both
 * as PERIOD and as PERIOD_BEGIN and PERIOD_END.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class DOCUMENT_PAYS
    {
        public int ID { get; set; }
        public Nullable<int> DOCUMENT_ID { get; set; }
        public Nullable<System.DateTime> PAY_DATE { get; set; }
        /// <summary>
        /// SUM and FINE are nullable decimals, so SUM + FINE yields null when either one is null.
        /// </summary>
        public Nullable<decimal> SUM { get; set; }
        public Nullable<decimal> FINE { get; set; }
        public string DOC_NUM { get; set; }
        public Nullable<int> PAY_TYPE { get; set; }
        public Nullable<int> PERIOD { get; set; }
        public Nullable<System.DateTime> PERIOD_BEGIN { get; set; }
        public Nullable<System.DateTime> PERIOD_END { get; set; }
        public Nullable<int> SCHEME { get; set; }
    }
}
