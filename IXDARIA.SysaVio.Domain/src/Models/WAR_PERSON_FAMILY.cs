/*
 * Entity for one relative of a person: name, relation, birth date and place, address and
 * workplace. It has a second person reference, PERSON1, alongside LINK_PERSON_ID.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_PERSON_FAMILY
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public string KIN_NAME { get; set; }
        public Nullable<int> RELATION_ID { get; set; }
        public Nullable<System.DateTime> KIN_BIRTHDATE { get; set; }
        public string KIN_ADDRESS { get; set; }
        public string WORK_PLACE { get; set; }
        public string BIRTH_PLACE { get; set; }
        public Nullable<int> LINK_PERSON_ID { get; set; }
        /// <summary>
        /// LIVE_WITH is a non-nullable short, so a new record holds 0 until it is set, and the
        /// column always has a value.
        /// </summary>
        public short LIVE_WITH { get; set; }
        public virtual BOOK_RELATIONSHIP_TO_FIRST BOOK_RELATIONSHIP_TO_FIRST { get; set; }
        public virtual PERSON PERSON { get; set; }
        public virtual PERSON PERSON1 { get; set; }
    }
}
