/*
 * Specialty entry that nests within its own type through a nullable PARENT_ID, a BOOK_SPECIALITY1
 * collection of the same type and a single BOOK_SPECIALITY2, and it also gathers PERSON_EDUCATION
 * items.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class BOOK_SPECIALITY
    {
        public BOOK_SPECIALITY()
        {
            // BOOK_SPECIALITY2 is not set here and stays null until assigned, while both
            // collections start empty.
            BOOK_SPECIALITY1 = new List<BOOK_SPECIALITY>();
            this.PERSON_EDUCATION = new List<PERSON_EDUCATION>();
        }
      

        public int ID { get; set; }
        public Nullable<int> PARENT_ID { get; set; }
        public string TITLE { get; set; }
        public string CODE { get; set; }
        public string MSKO { get; set; }
    
        public virtual ICollection<BOOK_SPECIALITY> BOOK_SPECIALITY1 { get; set; }
        public virtual BOOK_SPECIALITY BOOK_SPECIALITY2 { get; set; }
        public virtual ICollection<PERSON_EDUCATION> PERSON_EDUCATION { get; set; }
    }
}
