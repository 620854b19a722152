/*
 * Entity for one gathering entry of a person: year, organisation, WCS and MACHINE text, a post key
 * and free-text post, a date range and a text PERIOD.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_GATHERINGS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> GATHER_YEAR { get; set; }
        public string ORGANISATION { get; set; }
        public string WCS { get; set; }
        public string MACHINE { get; set; }
        public Nullable<int> POST_ID { get; set; }
        /// <summary>
        /// PERIOD is free text stored beside DATE_FROM and DATE_TO, and nothing keeps them
        /// consistent.
        /// </summary>
        public Nullable<System.DateTime> DATE_FROM { get; set; }
        public Nullable<System.DateTime> DATE_TO { get; set; }
        public string PERIOD { get; set; }
        public string POST { get; set; }
        public virtual BOOK_WAR_POSTS BOOK_WAR_POSTS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
