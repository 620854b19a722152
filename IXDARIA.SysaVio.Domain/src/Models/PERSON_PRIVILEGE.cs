/*
 * Mirrors PERSON_PENSION in shape: a privilege type from BOOK_PRIVILEGES, start and end dates, a
 * BOOK_PRIVILEGE_DOCS document with SERIA and NUMBER, and an ARCHIVED marker.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_PRIVILEGE
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> PRIVILEGE_ID { get; set; }
        public Nullable<System.DateTime> PRIVILEGE_DATE { get; set; }
        public Nullable<System.DateTime> END_DATE { get; set; }
        public Nullable<int> DOC_TYPE { get; set; }
        public string SERIA { get; set; }
        public string NUMBER { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
    
        public virtual BOOK_PRIVILEGE_DOCS BOOK_PRIVILEGE_DOCS { get; set; }
        /// <summary>
        /// The BOOK_PRIVILEGES reference is named PrivilegeType, unlike the other references, which
        /// share their type's name.
        /// </summary>
        public virtual BOOK_PRIVILEGES PrivilegeType { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
