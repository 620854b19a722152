/*
 * Titled entry with an optional category that references one MP_BOOK_BUILDINGS_CATEGORY and lists
 * MP_BUILDINGS. The constructor starts that list empty, so it is not null on a new instance.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_BUILDINGS
    {
        public MP_BOOK_BUILDINGS()
        {
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public int? CATEGORY { get; set; }

        public virtual MP_BOOK_BUILDINGS_CATEGORY MP_BOOK_BUILDINGS_CATEGORY { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
    }
}
