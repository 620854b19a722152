/*
 * Rank lookup that points up to one BOOK_WAR_STAFF and down to its WAR_CARD items, with a nullable
 * IS_OFFICER short.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class BOOK_WAR_RANK
    {
        public BOOK_WAR_RANK()
        {
            this.WAR_CARD = new List<WAR_CARD>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// Spelled STUFF_ID while the reference is BOOK_WAR_STAFF, and it is nullable, so a rank
        /// may hold no value here.
        /// </summary>
        public Nullable<int> STUFF_ID { get; set; }
        public Nullable<short> IS_OFFICER { get; set; }
    
        public virtual BOOK_WAR_STAFF BOOK_WAR_STAFF { get; set; }
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
    }
}
