/*
 * Holds an integer ID and a TITLE with a PERSON collection, which the constructor sets to an empty
 * list so items can be added without a null check.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_PERSON_MILITARIES
    {
        public BOOK_PERSON_MILITARIES()
        {
          PERSONS =  new List<PERSON>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON> PERSONS { get; set; }
    }
}
