/*
 * Lookup of access rights keyed by AUTH_ID, with a title, description and MODULE_NAME. It lists
 * the AUTH_USERS and AUTH_USERS_ACCESS rows that refer to it, and both lists start empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_AUTH
    {
        public BOOK_AUTH()
        {
            this.AUTH_USERS = new List<AUTH_USERS>();
            this.AUTH_USERS_ACCESS = new List<AUTH_USERS_ACCESS>();
        }
    
        public int AUTH_ID { get; set; }
        public string AUTH_TITLE { get; set; }
        public string AUTH_DESCRIPTION { get; set; }
        public string MODULE_NAME { get; set; }

        public virtual ICollection<AUTH_USERS> AUTH_USERS { get; set; }
        public virtual ICollection<AUTH_USERS_ACCESS> AUTH_USERS_ACCESS { get; set; }
    }
}
