/*
 * Pairs an ID and TITLE with its PERSON items, and the constructor starts them as an empty list,
 * so a new object never begins with a null collection.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_PERSON_NOTES
    {
        public BOOK_PERSON_NOTES()
        {
            PERSONS = new List<PERSON>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON> PERSONS { get; set; }

    }
}
