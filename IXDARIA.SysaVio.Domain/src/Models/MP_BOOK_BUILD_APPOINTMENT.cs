/*
 * Titled entry listing MP_BUILDINGS; the constructor starts that collection empty, so a new
 * instance can take buildings right away.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_BUILD_APPOINTMENT
    {
        public MP_BOOK_BUILD_APPOINTMENT()
        {
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
    }
}
