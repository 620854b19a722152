/*
 * Lookup keyed by an int CODE_ETKS rather than an ID, with a title and the BOOK_APPOINTMENT rows
 * that refer to it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_APPOINTMENT_ETKS
    {
        public BOOK_APPOINTMENT_ETKS()
        {
            this.BOOK_APPOINTMENT = new List<BOOK_APPOINTMENT>();
        }
    
        public int CODE_ETKS { get; set; }
        public string ETKS_TITLE { get; set; }

        public virtual ICollection<BOOK_APPOINTMENT> BOOK_APPOINTMENT { get; set; }
    }
}
