/*
 * Entity for one journal entry: enquiry number, delivery date and recipient, account, book and
 * page, header, reference count and binary content, with optional links to a person and a farm.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class REGISTRATION_JOURNAL
    {
        public int ID { get; set; }
        public string ENQUIRY_NUMBER { get; set; }
        public Nullable<System.DateTime> DELIVERY_DATE { get; set; }
        public string ACCOUNT_NUMBER { get; set; }
        public string BOOK_NUMBER { get; set; }
        public Nullable<int> PAGE_NUMBER { get; set; }
        public string DELIVERY_TO { get; set; }
        public string ADDRESS { get; set; }
        public string NAME { get; set; }
        public string HEADER { get; set; }
        public Nullable<int> REF_COUNT { get; set; }
        /// <summary>
        /// CONTENT is a raw byte array, and it is loaded with every entry unless the query projects
        /// it away.
        /// </summary>
        public byte[] CONTENT { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public virtual PERSON PERSON { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
    }
}
