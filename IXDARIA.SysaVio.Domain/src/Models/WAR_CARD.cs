/*
 * Wide entity holding a person's service card: validity, group, rank and reserve codes, WCS
 * fields, body sizes, swear, judgement, ticket, recruitment, DEMB and FREE details, plus nine
 * references to lookups and the person. Every field except ID can be null, so any value may be
 * absent.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_CARD
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> VALIDITY_ID { get; set; }
        public Nullable<int> GROUP_ID { get; set; }
        public Nullable<int> RANK_ID { get; set; }
        public string COMMAND { get; set; }
        public string ROUTE { get; set; }
        public string WCS_NUMBER { get; set; }
        public Nullable<int> WCS_LETTER_ID { get; set; }
        public string WCS_NAME { get; set; }
        public Nullable<int> RESERVE_ID { get; set; }
        /// <summary>
        /// HEIGHT is a double, unlike the decimals used for measures elsewhere in these models, so
        /// equality comparisons can be thrown off by rounding.
        /// </summary>
        public Nullable<double> HEIGHT { get; set; }
        public Nullable<int> HEAD_SIZE { get; set; }
        /// <summary>
        /// GASMASK_SIZE and EQUIPMENT_SIZE are strings, while HEAD_SIZE and LEGWEAR_SIZE are ints,
        /// so the size fields are not interchangeable.
        /// </summary>
        public string GASMASK_SIZE { get; set; }
        public string EQUIPMENT_SIZE { get; set; }
        public Nullable<int> LEGWEAR_SIZE { get; set; }
        public Nullable<System.DateTime> SWEAR_DATE { get; set; }
        public string SWEAR_PLACE { get; set; }
        public string ADDITIONAL { get; set; }
        /// <summary>
        /// The two judgement dates, the note and JUDGEMENT_ID are independent values, and nothing
        /// here ties the dates to the key.
        /// </summary>
        public Nullable<System.DateTime> JUDGEMENT_DATE1 { get; set; }
        public Nullable<System.DateTime> JUDGEMENT_DATE2 { get; set; }
        public string JUDGEMENT_NOTE { get; set; }
        public string DOCTILOSCOPY { get; set; }
        public string RADIATION { get; set; }
        public Nullable<System.DateTime> TICKET_DATE { get; set; }
        public string TICKET_SERIE { get; set; }
        public string TICKET_NUMBER { get; set; }
        public Nullable<System.DateTime> RECRUITED_DATE { get; set; }
        public Nullable<System.DateTime> DEMB_DATE { get; set; }
        public string DEMB_BASE { get; set; }
        public Nullable<int> STUFF_ID { get; set; }
        public string SPORT { get; set; }
        /// <summary>
        /// POST_ID and the free-text POST coexist, and setting one does not update the other.
        /// </summary>
        public Nullable<int> POST_ID { get; set; }
        public string INJURES { get; set; }
        public string RECRUITED_COMISSION { get; set; }
        public string VKR { get; set; }
        public string TICKET_VKR { get; set; }
        /// <summary>
        /// VKR_ID is a string, not an int like the other *_ID keys.
        /// </summary>
        public string VKR_ID { get; set; }
        /// <summary>
        /// TICKET_ORG is an int with no reference property in this class.
        /// </summary>
        public Nullable<int> TICKET_ORG { get; set; }
        public Nullable<int> JUDGEMENT_ID { get; set; }
        public string POST { get; set; }
        public Nullable<System.DateTime> DEPARTUREDTOARMY { get; set; }
        public string DEPARTUREDTOARMY_VKR { get; set; }
        public Nullable<System.DateTime> FREE_DATE { get; set; }
        public string FREE_DEPARTMENT { get; set; }
        public string FREE_BASEMENT { get; set; }
        public Nullable<System.DateTime> FREE_ON_AGE_DATE { get; set; }
        public string FOREIGN_LANGUAGES { get; set; }
        /// <summary>
        /// These references are virtual for Entity Framework lazy loading, and they may be null
        /// until loaded even when a key is set.
        /// </summary>
        public virtual BOOK_WAR_GROUPS BOOK_WAR_GROUPS { get; set; }
        public virtual BOOK_WAR_JUDGEMENTS BOOK_WAR_JUDGEMENTS { get; set; }
        public virtual BOOK_WAR_LETTER BOOK_WAR_LETTER { get; set; }
        public virtual BOOK_WAR_POSTS BOOK_WAR_POSTS { get; set; }
        public virtual BOOK_WAR_RANK BOOK_WAR_RANK { get; set; }
        public virtual BOOK_WAR_RESERVES BOOK_WAR_RESERVES { get; set; }
        public virtual BOOK_WAR_STAFF BOOK_WAR_STAFF { get; set; }
        public virtual BOOK_WAR_VALIDITY BOOK_WAR_VALIDITY { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
