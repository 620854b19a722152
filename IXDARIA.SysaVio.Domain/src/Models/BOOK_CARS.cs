/*
 * Lookup keyed by a string ID with a title and the MP_TRANSPORT rows that use it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public class BOOK_CARS
    {
        public BOOK_CARS()
        {
            this.MP_TRANSPORT = new List<MP_TRANSPORT>();
        }
    
        public string ID { get; set; }
        public string TITLE { get; set; }
        /// <summary>
        /// Nullable, so this flag has three states: true, false and unset.
        /// </summary>
        public Nullable<bool> READONLY { get; set; }

        public virtual ICollection<MP_TRANSPORT> MP_TRANSPORT { get; set; }
    }
}
