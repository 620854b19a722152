/*
 * Titled category grouping MP_BOOK_OPERATION entries; the constructor starts that collection
 * empty, so entries can be added at once.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_OPERATION_CAT
    {
        public MP_BOOK_OPERATION_CAT()
        {
            this.MP_BOOK_OPERATION = new List<MP_BOOK_OPERATION>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_BOOK_OPERATION> MP_BOOK_OPERATION { get; set; }
    }
}
