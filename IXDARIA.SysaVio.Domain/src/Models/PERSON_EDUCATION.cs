/*
 * Records one education entry of a PERSON with level, speciality, institute, graduation year and
 * diploma type, series and number, each id resolving through its own BOOK_ reference.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class PERSON_EDUCATION
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public Nullable<int> EDUCATION_ID { get; set; }
        public Nullable<int> SPECIALITY_ID { get; set; }
        public string INSTITUTE { get; set; }
        /// <summary>
        /// GRADUATE_YEAR is a string, so it is not checked as a year and sorts as text; for
        /// example, "999" sorts after "2000".
        /// </summary>
        public string GRADUATE_YEAR { get; set; }
        public Nullable<int> DIPLOMA_TYPE_ID { get; set; }
        public string DIPLOMA_SERIA { get; set; }
        public string DIPLOMA_NUMBER { get; set; }
    
        public virtual BOOK_DIPLOMA BOOK_DIPLOMA { get; set; }
        public virtual BOOK_EDUCATION BOOK_EDUCATION { get; set; }
        public virtual BOOK_SPECIALITY BOOK_SPECIALITY { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
