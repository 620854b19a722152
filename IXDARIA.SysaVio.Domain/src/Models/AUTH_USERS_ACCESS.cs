/*
 * Joins one user, whose AUTH_USERS_ID is required, to an optional right whose RIGHT_ID may be
 * null, with references to both rows.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public class AUTH_USERS_ACCESS
    {
        public int ID { get; set; }
        public int AUTH_USERS_ID { get; set; }
        public Nullable<int> RIGHT_ID { get; set; }

        public virtual AUTH_USERS AUTH_USERS { get; set; }
        public virtual BOOK_AUTH BOOK_AUTH { get; set; }
    }
}
