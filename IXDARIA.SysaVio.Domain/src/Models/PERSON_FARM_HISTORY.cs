/*
 * Keeps one history row linking a PERSON to a PKNIGA_FARMS record through Farm, with
 * REGISTRATION_ID, FARM_FALL_DATE, REG_TYPE and a relationship from BOOK_RELATIONSHIP_TO_FIRST.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_FARM_HISTORY
    {
        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> REGISTRATION_ID { get; set; }
        /// <summary>
        /// A null FARM_FALL_DATE only means that no date is stored; the class itself does not mark
        /// a row as current.
        /// </summary>
        public Nullable<System.DateTime> FARM_FALL_DATE { get; set; }
        public Nullable<int> RELATION_ID { get; set; }
        public Nullable<int> REG_TYPE { get; set; }
    
        public virtual BOOK_RELATIONSHIP_TO_FIRST BOOK_RELATIONSHIP_TO_FIRST { get; set; }
        public virtual PKNIGA_FARMS Farm { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
