/*
 * Holds one address record: post index, flat, house, build and corp numbers, free-text fields, and
 * an optional link to an ADDRESS_ITEM. It also holds collections of the lands, buildings,
 * engineering, organisation, registration and farm rows that point at this address. The
 * constructor fills every collection with an empty list, so a new instance can take added children
 * at once. Assigning null to a collection later removes that guarantee.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public class ADDRESS
    {
        public ADDRESS()
        {
            this.LANDS_ITEM = new List<LANDS_ITEM>();
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
            this.MP_ENGINEERING = new List<MP_ENGINEERING>();
            this.ORGS_LIST = new List<ORGS_LIST>();
            this.PERSON_REGISTRATION = new List<PERSON_REGISTRATION>();
            this.PERSON_TEMP_REGISTRATIONS = new List<PERSON_TEMP_REGISTRATIONS>();
            this.PKNIGA_FARMS = new List<PKNIGA_FARMS>();
        }
    
        public int ADDRESS_ID { get; set; }
        public string POST_INDEX { get; set; }
        public string FLAT_NUMBER { get; set; }
        public string HOUSE_NUMBER { get; set; }
        public string BUILD_NUMBER { get; set; }
        /// <summary>
        /// Nullable, so an address can exist without an item; this id and the ADDRESS_ITEM property
        /// below are separate members, and neither setter updates the other.
        /// </summary>
        public Nullable<int> ADDRESS_ITEM_ID { get; set; }
        public string CORP_NUMBER { get; set; }
        public string DESCRIPTION { get; set; }
        public string REF_POINT { get; set; }
        public string DISTANCE { get; set; }
        public string DIRECTION { get; set; }
        public string DKK { get; set; }
        public string EXTERNAL_TEXT { get; set; }
        /// <summary>
        /// The class does not override GetHashCode or Equals, so this string has no effect on
        /// hashing or equality.
        /// </summary>
        public string HashCode { get; set; }
    
        public virtual ADDRESS_ITEM ADDRESS_ITEM { get; set; }
        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }
        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
        public virtual ICollection<MP_ENGINEERING> MP_ENGINEERING { get; set; }
        public virtual ICollection<ORGS_LIST> ORGS_LIST { get; set; }
        public virtual ICollection<PERSON_REGISTRATION> PERSON_REGISTRATION { get; set; }
        public virtual ICollection<PERSON_TEMP_REGISTRATIONS> PERSON_TEMP_REGISTRATIONS { get; set; }
        public virtual ICollection<PKNIGA_FARMS> PKNIGA_FARMS { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until something assigns it.
        /// </summary>
        public virtual AddressTextView AddressTextView { get; set; }
    }
}
