/*
 * Named and titled entry that lists MP_OPERATION_CONTROL rows; the constructor creates the list
 * empty, so a new instance never holds null there.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_OPERATION_CONTROL
    {
        public MP_BOOK_OPERATION_CONTROL()
        {
            this.MP_OPERATION_CONTROL = new List<MP_OPERATION_CONTROL>();
        }

        public int ID { get; set; }

        public string NAME { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_OPERATION_CONTROL> MP_OPERATION_CONTROL { get; set; }
    }
}
