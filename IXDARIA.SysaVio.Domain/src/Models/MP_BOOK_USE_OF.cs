/*
 * Titled entry listing MP_BUILDINGS in a collection the constructor starts empty, so a new
 * instance never begins with null.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_USE_OF
    {
        public MP_BOOK_USE_OF()
        {
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
    }
}
