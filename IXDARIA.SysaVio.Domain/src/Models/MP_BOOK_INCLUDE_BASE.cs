/*
 * Titled entry that lists MP_GENERAL records; the constructor starts that collection empty, so it
 * is not null on a new instance.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_INCLUDE_BASE
    {
        public MP_BOOK_INCLUDE_BASE()
        {
            this.MP_GENERAL = new List<MP_GENERAL>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_GENERAL> MP_GENERAL { get; set; }
    }
}
