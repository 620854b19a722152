/*
 * Lookup with three forms of one title, MAN, WOMAN and MANY, and the PERSON rows that refer to it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_NATIONALITY
    {
        public BOOK_NATIONALITY()
        {
            this.PERSONS = new List<PERSON>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// There is no single TITLE; callers pick one of these three strings.
        /// </summary>
        public string MAN { get; set; }
        public string WOMAN { get; set; }
        public string MANY { get; set; }

        public virtual ICollection<PERSON> PERSONS { get; set; }
    }
}
