/*
 * Entity for one recruitment record of a person: organisation, post key and text, WCS and MACHINE,
 * a service period, an action place and period, service type, validity, and FIRE_* and BASEMANE
 * text.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_RECRUITMENTS
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public string ORGANISATION { get; set; }
        public Nullable<int> POST_ID { get; set; }
        public string WCS { get; set; }
        public string MACHINE { get; set; }
        /// <summary>
        /// There are two independent date ranges, DATE_FROM/DATE_TO and
        /// ACTION_DATE_FROM/ACTION_DATE_TO, each nullable, and no ordering is enforced on either.
        /// </summary>
        public Nullable<System.DateTime> DATE_FROM { get; set; }
        public Nullable<System.DateTime> DATE_TO { get; set; }
        public string ACTION_PLACE { get; set; }
        public Nullable<System.DateTime> ACTION_DATE_FROM { get; set; }
        public Nullable<System.DateTime> ACTION_DATE_TO { get; set; }
        /// <summary>
        /// POST and ACTION_POST are free text kept separate from POST_ID and the BOOK_WAR_POSTS
        /// reference.
        /// </summary>
        public string POST { get; set; }
        public Nullable<int> SERVICE_TYPE { get; set; }
        public Nullable<int> VALIDITY_ID { get; set; }
        public string FIRE_BASE { get; set; }
        public string FIRE_MOVED_TO { get; set; }
        public Nullable<System.DateTime> FIRE_SHOULD_ARRIVE { get; set; }
        public string BASEMANE { get; set; }
        public string ACTION_POST { get; set; }
        public virtual BOOK_WAR_POSTS BOOK_WAR_POSTS { get; set; }
        public virtual BOOK_WAR_VALIDITY BOOK_WAR_VALIDITY { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
