/*
 * Join entity linking a person to an award lookup through two nullable keys and their references.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_AWARDS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> AWARD_ID { get; set; }
        public virtual BOOK_WAR_AWARDS BOOK_WAR_AWARDS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
