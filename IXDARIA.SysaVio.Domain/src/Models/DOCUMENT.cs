/*
 * Flat document record with no navigation properties, where links to other records exist only as
 * nullable integer values such as TYPE_ID, PAY_SCHEME and BASE_DOCUMENT_ID.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class DOCUMENT
    {
        public int ID { get; set; }
        public Nullable<int> TYPE_ID { get; set; }
        public string NUMBER { get; set; }
        public string TITLE { get; set; }
        public Nullable<System.DateTime> SIGN_DATE { get; set; }
        public Nullable<System.DateTime> CLOSE_DATE { get; set; }
        public string RIGHTS_ID { get; set; }
        /// <summary>
        /// PAY_BEGIN and PAY_END are each nullable, so a pay span can be open at either end.
        /// </summary>
        public Nullable<System.DateTime> PAY_BEGIN { get; set; }
        public Nullable<System.DateTime> PAY_END { get; set; }
        public string ADDIT_NOTES { get; set; }
        public Nullable<int> PAY_SCHEME { get; set; }
        public Nullable<int> BASE_DOCUMENT_ID { get; set; }
        /// <summary>
        /// A nullable short, so null and any short value fit, not just two states.
        /// </summary>
        public Nullable<short> IS_BASE { get; set; }
        /// <summary>
        /// TAXCOST, FINE and DEBT are nullable decimals, and with lifted operators FINE + DEBT is
        /// null whenever either one is null, for example 10 + null gives null rather than 10.
        /// </summary>
        public Nullable<decimal> TAXCOST { get; set; }
        public Nullable<decimal> FINE { get; set; }
        public Nullable<decimal> DEBT { get; set; }
        public Nullable<int> SCHEME { get; set; }
        public Nullable<System.DateTime> END_RIGHT_DATE { get; set; }
        public string END_RIGHT_NUM { get; set; }
        public string END_RIGHT_TYPE { get; set; }
        public Nullable<int> OID { get; set; }
        public Nullable<int> DID { get; set; }
    }
}
