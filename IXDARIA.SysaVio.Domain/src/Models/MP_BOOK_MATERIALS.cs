/*
 * Material entry keyed by a string, listing MP_BUILD_MATERIALS rows in a collection that the
 * constructor creates empty.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_MATERIALS
    {
        public MP_BOOK_MATERIALS()
        {
            this.MP_BUILD_MATERIALS = new List<MP_BUILD_MATERIALS>();
        }

        public string ID { get; set; }

        public string NAME { get; set; }

        public virtual ICollection<MP_BUILD_MATERIALS> MP_BUILD_MATERIALS { get; set; }
    }
}
