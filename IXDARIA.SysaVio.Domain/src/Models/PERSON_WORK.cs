/*
 * Records a job of a PERSON at an ORGS_LIST organization, with a BOOK_APPOINTMENT reference, POST
 * text, taking and fired dates and an ARCHIVED marker. ORGS_LIST holds the inverse PERSON_WORK
 * collection.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_WORK
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> WORK_PLACE_ID { get; set; }
        public Nullable<int> APPOINTMENT_ID { get; set; }
        public Nullable<System.DateTime> TAKING_DATE { get; set; }
        /// <summary>
        /// A null FIRED_DATE only means that no date was stored, and nothing here checks that it
        /// falls after TAKING_DATE.
        /// </summary>
        public Nullable<System.DateTime> FIRED_DATE { get; set; }
        public Nullable<short> ARCHIVED { get; set; }
        public string POST { get; set; }
    
        public virtual BOOK_APPOINTMENT BOOK_APPOINTMENT { get; set; }
        public virtual ORGS_LIST ORGS_LIST { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
