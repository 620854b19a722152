/*
 * Records a PERSON's registration at an ADDRESS from DATE_FROM to DATE_TO. It keeps NEWCOMER_FROM
 * with its BOOK_NEWCOMERS reason, FALL_DATE with its BOOK_FALLS reason and FALL_PLACE. It also
 * holds death document data, EXTERNAL_ADDRESS text and an ARCHIVED marker.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_REGISTRATION
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<System.DateTime> DATE_FROM { get; set; }
        public Nullable<System.DateTime> DATE_TO { get; set; }
        public Nullable<int> ADDRESS_ID { get; set; }
        public Nullable<int> NEWCOMER_REASON_ID { get; set; }
        public string NEWCOMER_FROM { get; set; }
        public Nullable<System.DateTime> FALL_DATE { get; set; }
        public Nullable<int> FALL_REASON_ID { get; set; }
        public string FALL_PLACE { get; set; }
        public Nullable<System.DateTime> DEATH_DOC_DATE { get; set; }
        public string DEATH_DOC_NUM { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
        /// <summary>
        /// NEWCOMER_FROM_FORMATED and FALL_PLACE_FORMATED are nullable shorts stored apart from the
        /// NEWCOMER_FROM and FALL_PLACE text, so updating one does not change the other.
        /// </summary>
        public Nullable<short> NEWCOMER_FROM_FORMATED { get; set; }
        public Nullable<short> FALL_PLACE_FORMATED { get; set; }
        /// <summary>
        /// These death fields repeat names found on PERSON, but each class keeps its own values and
        /// nothing here keeps them in step.
        /// </summary>
        public Nullable<System.DateTime> DEATH_DATE { get; set; }
        public string DEATH_DOC_DIST_WHO { get; set; }
        /// <summary>
        /// EXTERNAL_ADDRESS is free text beside the ADDRESS_ID reference, and both can be set at
        /// once.
        /// </summary>
        public string EXTERNAL_ADDRESS { get; set; }
    
        public virtual ADDRESS ADDRESS { get; set; }
        public virtual BOOK_FALLS BOOK_FALLS { get; set; }
        public virtual BOOK_NEWCOMERS BOOK_NEWCOMERS { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
