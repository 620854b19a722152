/*
 * Category entry keyed by a string rather than a number, listing MP_MOVABLES in a collection the
 * constructor starts empty.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_CATEGORIES
    {
        public MP_BOOK_CATEGORIES()
        {
            this.MP_MOVABLES = new List<MP_MOVABLES>();
        }

        public string ID { get; set; }

        public string NAME { get; set; }

        public virtual ICollection<MP_MOVABLES> MP_MOVABLES { get; set; }
    }
}
