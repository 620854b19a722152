/*
 * Describes one operation kind by name, description, TABLE_NAME, EXECUTIVE_CLASS, FROM_TEXT and
 * TO_TEXT strings, under an optional MP_BOOK_OPERATION_CAT. It lists MP_OPERATION records in a
 * collection the constructor starts empty. The class only stores the strings and never reads them.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_OPERATION
    {
        public MP_BOOK_OPERATION()
        {
            this.MP_OPERATION = new List<MP_OPERATION>();
        }

        public int ID { get; set; }

        public int? CATEGORY_ID { get; set; }

        public string NAME { get; set; }

        public string DESCRIPTION { get; set; }

        public string TABLE_NAME { get; set; }

        public string EXECUTIVE_CLASS { get; set; }

        public string FROM_TEXT { get; set; }

        public string TO_TEXT { get; set; }

        public virtual MP_BOOK_OPERATION_CAT MP_BOOK_OPERATION_CAT { get; set; }

        public virtual ICollection<MP_OPERATION> MP_OPERATION { get; set; }
    }
}
