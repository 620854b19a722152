/*
 * Payment notice details tied to a document by a nullable DOC_ID, with payer, receiver, address,
 * INN and account strings plus LIMIT_DATE and PRINT_DATE.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class DOC_PAY_NOTES
    {
        public int ID { get; set; }
        public Nullable<int> DOC_ID { get; set; }
        public string RECEIVER { get; set; }
        public string PAYER { get; set; }
        public string ADDRESS { get; set; }
        public string INN { get; set; }
        public string ACCOUNT { get; set; }
        public Nullable<System.DateTime> LIMIT_DATE { get; set; }
        /// <summary>
        /// PAY_SUM, FINE, PENALTY and RES_SUM are strings, unlike the decimal amounts in
        /// DOCUMENT_PAYS, so any arithmetic on them needs parsing first.
        /// </summary>
        public string PAY_SUM { get; set; }
        public string FINE { get; set; }
        public string PENALTY { get; set; }
        public string RES_SUM { get; set; }
        public Nullable<System.DateTime> PRINT_DATE { get; set; }
    }
}
