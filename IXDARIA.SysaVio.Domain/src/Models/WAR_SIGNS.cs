/*
 * Join entity linking a person to a sign lookup through two nullable keys, each with its
 * reference.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_SIGNS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> SIGN_ID { get; set; }
        public virtual BOOK_WAR_SIGNS BOOK_WAR_SIGNS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
