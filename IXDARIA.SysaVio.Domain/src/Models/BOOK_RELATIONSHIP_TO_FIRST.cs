/*
 * Lookup of ID and TITLE that three record kinds refer back to, with PERSON_FARM_HISTORY, PERSON
 * and WAR_PERSON_FAMILY items each in its own collection.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_RELATIONSHIP_TO_FIRST
    {
        public BOOK_RELATIONSHIP_TO_FIRST()
        {
            // All three collections get empty lists here, so a new object can take added items
            // without null checks, though a setter can still replace one with null.
            this.PERSON_FARM_HISTORY = new List<PERSON_FARM_HISTORY>();
            PERSONS = new List<PERSON>();
            this.WAR_PERSON_FAMILY = new List<WAR_PERSON_FAMILY>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON_FARM_HISTORY> PERSON_FARM_HISTORY { get; set; }
        public virtual ICollection<PERSON> PERSONS { get; set; }
        public virtual ICollection<WAR_PERSON_FAMILY> WAR_PERSON_FAMILY { get; set; }
    }
}
