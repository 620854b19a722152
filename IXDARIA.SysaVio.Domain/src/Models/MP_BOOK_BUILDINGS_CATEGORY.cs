/*
 * Titled category grouping MP_BOOK_BUILDINGS entries; the constructor creates the collection
 * empty, so a new instance never starts with null there.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_BUILDINGS_CATEGORY
    {
        public MP_BOOK_BUILDINGS_CATEGORY()
        {
            this.MP_BOOK_BUILDINGS = new List<MP_BOOK_BUILDINGS>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_BOOK_BUILDINGS> MP_BOOK_BUILDINGS { get; set; }
    }
}
