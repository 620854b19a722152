namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public partial class BOOK_TEMP_FALLS
    {
        public BOOK_TEMP_FALLS()
        {
            this.PERSON_TEMP_FALL = new List<PERSON_TEMP_FALL>();
        }
    
        /// <summary>
        /// Holds an ID and TITLE with the PERSON_TEMP_FALL items tied to it, and the constructor
        /// sets that collection to an empty list, so it is never null on a new object.
        /// </summary>
        public int ID { get; set; }
        public string TITLE { get; set; }
    
        public virtual ICollection<PERSON_TEMP_FALL> PERSON_TEMP_FALL { get; set; }
    }
}
