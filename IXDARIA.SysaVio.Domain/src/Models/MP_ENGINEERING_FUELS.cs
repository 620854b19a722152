/*
 * Titled fuel entry with two MP_ENGINEERING collections, answering the two fuel references on that
 * class. The constructor starts both empty, so neither is null on a new instance.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_ENGINEERING_FUELS
    {
        public MP_ENGINEERING_FUELS()
        {
            this.MP_ENGINEERING = new List<MP_ENGINEERING>();
            MP_ENGINEERING1 = new List<MP_ENGINEERING>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public virtual ICollection<MP_ENGINEERING> MP_ENGINEERING { get; set; }

        public virtual ICollection<MP_ENGINEERING> MP_ENGINEERING1 { get; set; }
    }
}
