/*
 * Keeps a PERSON's old SURNAME, NAME and PATRONYMIC together with the CHANGE_DATE.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_FIO_CHANGING
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public string OLD_SURNAME { get; set; }
        public string OLD_NAME { get; set; }
        public string OLD_PATRONYMIC { get; set; }
        /// <summary>
        /// CHANGE_DATE is nullable, so ordering changes by date must handle rows that have none.
        /// </summary>
        public Nullable<System.DateTime> CHANGE_DATE { get; set; }
    
        public virtual PERSON PERSON { get; set; }
    }
}
