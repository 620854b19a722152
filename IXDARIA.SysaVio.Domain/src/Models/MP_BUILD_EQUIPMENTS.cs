/*
 * References an MP_GENERAL and a BOOK_HOUSING_EQUIPMENT entry. GID is a required int here, unlike
 * the nullable EQUIPMENT_ID, ARCHIVED flag and ARCH_DATE.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BUILD_EQUIPMENTS
    {
        public int ID { get; set; }

        public int GID { get; set; }

        public int? EQUIPMENT_ID { get; set; }

        public short? ARCHIVED { get; set; }

        public DateTime? ARCH_DATE { get; set; }

        public virtual BOOK_HOUSING_EQUIPMENT BOOK_HOUSING_EQUIPMENT { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }
    }
}
