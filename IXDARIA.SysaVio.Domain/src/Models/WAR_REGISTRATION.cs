/*
 * Entity for a person's registration record: REG_* and FALL_* dates and places, a VKR date for
 * each, REG33 and FALL33 text, and place notes.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_REGISTRATION
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }
        public string REG_PLACE { get; set; }
        public Nullable<System.DateTime> REG_IN_VKR_DATE { get; set; }
        public Nullable<System.DateTime> FALL_DATE { get; set; }
        public string FALL_PLACE { get; set; }
        public Nullable<System.DateTime> FALL_FROM_VKR_DATE { get; set; }
        /// <summary>
        /// ARCHIVED is a nullable short, so code must handle null as well as its numeric values.
        /// </summary>
        public Nullable<short> ARCHIVED { get; set; }
        public string REG33 { get; set; }
        public string FALL33 { get; set; }
        public string REG_PLACE_NOTES { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
