/*
 * Lookup with an ID and title that both PERSON_REGISTRATION and PERSON_TEMP_REGISTRATIONS rows
 * refer to; the constructor starts both lists empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_NEWCOMERS
    {
        public BOOK_NEWCOMERS()
        {
            this.PERSON_REGISTRATION = new List<PERSON_REGISTRATION>();
            this.PERSON_TEMP_REGISTRATIONS = new List<PERSON_TEMP_REGISTRATIONS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<PERSON_REGISTRATION> PERSON_REGISTRATION { get; set; }
        /// <summary>
        /// The same entries serve both kinds of registration row.
        /// </summary>
        public virtual ICollection<PERSON_TEMP_REGISTRATIONS> PERSON_TEMP_REGISTRATIONS { get; set; }
    }
}
