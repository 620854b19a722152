/*
 * Entity giving one titled injury entry for a person, through a nullable PERSON_ID.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class WAR_INJURIES
    {
        public int ID { get; set; }
        public Nullable<int> PERSON_ID { get; set; }
        public string TITLE { get; set; }
        public virtual PERSON PERSON { get; set; }
    }
}
