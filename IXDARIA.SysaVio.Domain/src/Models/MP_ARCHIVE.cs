/*
 * Stores one archive entry as a nullable date and a DATA string, with optional GID and OID numbers
 * beside references to an MP_GENERAL and an MP_OPERATION.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_ARCHIVE
    {
        public int ID { get; set; }

        public int? GID { get; set; }

        public int? OID { get; set; }

        public DateTime? ARCH_DATE { get; set; }

        public string DATA { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }

        public virtual MP_OPERATION MP_OPERATION { get; set; }
    }
}
