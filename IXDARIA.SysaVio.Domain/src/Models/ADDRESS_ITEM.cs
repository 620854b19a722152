/*
 * Models a self-referencing hierarchy of address items: ADDRESS_ITEM_PARENT_ID and Parent point
 * up, Children points down, and each item carries a type and the ADDRESS rows that use it.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public class ADDRESS_ITEM
    {
        public ADDRESS_ITEM()
        {
            this.Addresses = new List<ADDRESS>();
            this.Children = new List<ADDRESS_ITEM>();
        }
    
        public int ADDRESS_ITEM_ID { get; set; }
        /// <summary>
        /// Null marks an item with no parent; it is kept apart from Parent, and changing one does
        /// not change the other.
        /// </summary>
        public Nullable<int> ADDRESS_ITEM_PARENT_ID { get; set; }
        public string ADDRESS_ITEM_NAME { get; set; }
        public int ADDRESS_ITEM_TYPE_ID { get; set; }
        public bool ADDRESS_ITEM_VISIBLE { get; set; }
        public string ADDRESS_ITEM_OKATO { get; set; }
        public string ADDRESS_ITEM_CODE { get; set; }
        public bool ADDRESS_ITEM_STREET_FLAG { get; set; }

        public virtual ICollection<ADDRESS> Addresses { get; set; }
        public virtual ICollection<ADDRESS_ITEM> Children { get; set; }
        public virtual ADDRESS_ITEM Parent { get; set; }
        public virtual ADDRESS_ITEM_TYPE ADDRESS_ITEM_TYPE { get; set; }
        public virtual AddressItemTextView TextView { get; set; }
    }
}
