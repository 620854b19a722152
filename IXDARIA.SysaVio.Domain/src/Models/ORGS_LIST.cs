/*
 * Describes an organization keyed by ORG_ID, with registry codes, short and full names, head
 * details, contacts and ICON bytes. It references ADDRESS, BOOK_OKFS and BOOK_OKVED. It also holds
 * the PERSON_WORK rows that point back at it through their ORGS_LIST reference.
 */
using System;
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class ORGS_LIST
    {
        public ORGS_LIST()
        {
            // The PERSON_WORK collection starts empty, so work records can be added to a new
            // organization without a null check.
            this.PERSON_WORK = new List<PERSON_WORK>(); ;
        }
    
        public int ORG_ID { get; set; }
        /// <summary>
        /// OKPO is a non-nullable int, so it always has a value (0 when unset) and cannot keep
        /// leading zeros, unlike string codes such as INN and KPP.
        /// </summary>
        public int OKPO { get; set; }
        public string ORG_NAME { get; set; }
        public string ORG_FULL_NAME { get; set; }
        public string OKATO_F { get; set; }
        public string OKVED { get; set; }
        public Nullable<int> OKFS { get; set; }
        public string INN { get; set; }
        public string KPP { get; set; }
        /// <summary>
        /// FACT_ADDR and JUR_ADDR are two address ids, but the class has only one ADDRESS
        /// reference.
        /// </summary>
        public Nullable<int> FACT_ADDR { get; set; }
        public Nullable<int> JUR_ADDR { get; set; }
        public string PHONE { get; set; }
        public Nullable<System.DateTime> CREATE_DATE { get; set; }
        public Nullable<System.DateTime> CLOSE_DATE { get; set; }
        public string OGRN { get; set; }
        public string OKOPF { get; set; }
        public string SOOGU { get; set; }
        public string SOATO { get; set; }
        public string HEAD_FIO { get; set; }
        public string HEAD_POSITION { get; set; }
        public string EMAIL { get; set; }
        public string WWW { get; set; }
        public Nullable<int> UNIQUE_INDEX { get; set; }
        public string ADDRESS_OVER { get; set; }
        public string OKTMO { get; set; }
        /// <summary>
        /// ICON holds raw bytes and may be null.
        /// </summary>
        public byte[] ICON { get; set; }
    
        public virtual ADDRESS ADDRESS { get; set; }
        public virtual BOOK_OKFS BOOK_OKFS { get; set; }
        public virtual BOOK_OKVED BOOK_OKVED { get; set; }
        public virtual ICollection<PERSON_WORK> PERSON_WORK { get; set; }
    }
}
