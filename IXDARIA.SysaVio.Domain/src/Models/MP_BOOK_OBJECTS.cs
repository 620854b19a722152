/*
 * Entry with a name and a TABLE_NAME string that lists MP_GENERAL records, in a collection the
 * constructor starts empty.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_OBJECTS
    {
        public MP_BOOK_OBJECTS()
        {
            this.MP_GENERAL = new List<MP_GENERAL>();
        }

        public int ID { get; set; }

        public string NAME { get; set; }

        public string TABLE_NAME { get; set; }

        public virtual ICollection<MP_GENERAL> MP_GENERAL { get; set; }
    }
}
