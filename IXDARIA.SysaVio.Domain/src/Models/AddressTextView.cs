/*
 * Gives three shapes for address text. AddressTextView pairs an address id with its text, and
 * AddressItemTextView pairs an item id with a full name. VW_PERSON_REG_ADDRS carries a person's
 * registration ids, address text and dates.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class AddressTextView
    {
        public int AddressId { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Not virtual, unlike the other navigation properties in these classes, so a derived type
        /// cannot override it.
        /// </summary>
        public ADDRESS Address { get; set; }
    }

    public class AddressItemTextView
    {
        public int AddressItemId { get; set; }
        public string Fullname { get; set; }
        public virtual ADDRESS_ITEM AddressItem { get; set; }
    }

    public class VW_PERSON_REG_ADDRS
    {
        public VW_PERSON_REG_ADDRS()
        {
            // Starts PERSONS as an empty list so it can be added to at once.
            PERSONS = new System.Collections.Generic.List<PERSON>();
        }

        public int person_id { get; set; }
        /// <summary>
        /// Only this id and the two dates may be null; the other ints read as zero when unset.
        /// </summary>
        public System.Nullable<int> registration_id { get; set; }
        public string addr_text { get; set; }
        public int address_item_id { get; set; }
        public int town_id { get; set; }
        public int regtype { get; set; }
        public int newcomer_reason_id { get; set; }
        public int fall_reason_id { get; set; }
        public int is_departured { get; set; }
        public System.Nullable<System.DateTime> DATE_FROM { get; set; }
        public System.Nullable<System.DateTime> DATE_TO { get; set; }

        public virtual System.Collections.Generic.ICollection<PERSON> PERSONS { get; set; }
    }
}
