/*
 * Titled pipeline-type entry that lists MP_ENGINEERING records; the constructor starts the list
 * empty, so it is never null at creation.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_ENGINEERING_PIPELINE_TYPES
    {
        public MP_ENGINEERING_PIPELINE_TYPES()
        {
            this.MP_ENGINEERING = new List<MP_ENGINEERING>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_ENGINEERING> MP_ENGINEERING { get; set; }
    }
}
