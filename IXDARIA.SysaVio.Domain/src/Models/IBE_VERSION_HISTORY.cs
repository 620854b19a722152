/*
 * Carries one history record: a date, a user name, an object type and name, a text header and
 * description, and a byte body.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class IBE_VERSION_HISTORY
    {
        public int IBE_VH_ID { get; set; }

        public DateTime IBE_VH_MODIFY_DATE { get; set; }

        public string IBE_VH_USER_NAME { get; set; }

        public short IBE_VH_OBJECT_TYPE { get; set; }

        public string IBE_VH_OBJECT_NAME { get; set; }

        public string IBE_VH_HEADER { get; set; }

        /// <summary>
        /// The array is stored by reference, so later changes to its contents show through this
        /// property.
        /// </summary>
        public byte[] IBE_VH_BODY { get; set; }

        public string IBE_VH_DESCRIPTION { get; set; }
    }
}
