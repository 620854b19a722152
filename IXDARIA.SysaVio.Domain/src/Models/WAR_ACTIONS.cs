/*
 * Entity for one action record of a person: place, date range, organisation and a post lookup key.
 * DATE_FROM and DATE_TO are each nullable and are not checked against each other.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_ACTIONS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public string PLACE { get; set; }
        public Nullable<System.DateTime> DATE_FROM { get; set; }
        public Nullable<System.DateTime> DATE_TO { get; set; }
        public string ORGANISATION { get; set; }
        public Nullable<int> POST_ID { get; set; }
        public virtual BOOK_WAR_POSTS BOOK_WAR_POSTS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
