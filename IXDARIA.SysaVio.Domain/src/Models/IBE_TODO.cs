/*
 * Holds one to-do entry as plain settable properties, with no logic or checks of its own.
 */
using System;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class IBE_TODO
    {
        public int ITEM_ID { get; set; }

        public string OBJECT_NAME { get; set; }

        public int? OBJECT_TYPE { get; set; }

        public short ITEM_PRIORITY { get; set; }

        public short ITEM_STATE { get; set; }

        public string ITEM_CAPTION { get; set; }

        public string ITEM_DESCRIPTION { get; set; }

        public string RESPONSIBLE_PERSON { get; set; }

        /// <summary>
        /// This is not nullable, so a new instance reads DateTime.MinValue here until it is set,
        /// while ITEM_DEADLINE starts as null.
        /// </summary>
        public DateTime ITEM_TIMESTAMP { get; set; }

        public DateTime? ITEM_DEADLINE { get; set; }

        public string ITEM_CATEGORY { get; set; }

        public string ITEM_OWNER { get; set; }
    }
}
