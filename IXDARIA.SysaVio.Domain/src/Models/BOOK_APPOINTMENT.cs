/*
 * Lookup of appointments with an optional numeric CODE, a title and an optional CODE_ETKS beside a
 * BOOK_APPOINTMENT_ETKS reference, plus PERSON_WORK and PERSON lists.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public class BOOK_APPOINTMENT
    {
        public BOOK_APPOINTMENT()
        {
            this.PERSON_WORK = new List<PERSON_WORK>();
            this.PERSONS = new List<PERSON>();
        }
    
        public int ID { get; set; }
        public Nullable<int> CODE { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// May be null; setting it does not load or change the BOOK_APPOINTMENT_ETKS reference.
        /// </summary>
        public Nullable<int> CODE_ETKS { get; set; }

        public virtual BOOK_APPOINTMENT_ETKS BOOK_APPOINTMENT_ETKS { get; set; }
        public virtual ICollection<PERSON_WORK> PERSON_WORK { get; set; }
        public virtual ICollection<PERSON> PERSONS { get; set; }
    }
}
