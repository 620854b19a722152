/*
 * Central farm entity with account, election district, cadastre, book placement, address and
 * closing fields, lookup references, and sixteen collections of dependent records such as lands,
 * buildings, transport, persons, shifts and journal entries. The constructor fills every
 * collection with an empty list, so a new farm can take children before it is saved or loaded.
 * Several dependent types appear twice because they refer to a farm through two different keys.
 */
using System;
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class PKNIGA_FARMS
    {
        /// <summary>
        /// If any of these assignments is removed, that collection is null on a new instance, and
        /// calling Add on it throws NullReferenceException.
        /// </summary>
        public PKNIGA_FARMS()
        {
            this.FARM_AGRICULTURAL_PRODUCTS = new List<FARM_AGRICULTURAL_PRODUCTS>();
            this.LANDS_ITEM = new List<LANDS_ITEM>();
            this.MP_BUILDINGS = new List<MP_BUILDINGS>();
            this.MP_TRANSPORT = new List<MP_TRANSPORT>();
            this.PERSON_FARM_HISTORY = new List<PERSON_FARM_HISTORY>();
            this.PERSONS = new List<PERSON>();
            this.PKNIGA_ACCOUNT_HISTORY = new List<PKNIGA_ACCOUNT_HISTORY>();
            this.PKNIGA_BUILDINGS_ARCHIVE = new List<PKNIGA_BUILDINGS_ARCHIVE>();
            // A second, separate list of the same archive type as the line above, kept apart from
            // it rather than merged.
            this.PKNIGA_BUILDINGS_ARCHIVE1 = new List<PKNIGA_BUILDINGS_ARCHIVE>();
            this.PKNIGA_CATTLE = new List<PKNIGA_CATTLE>();
            this.PKNIGA_FARM_SHIFTS = new List<PKNIGA_FARM_SHIFTS>();
            // PKNIGA_FARM_SHIFTS refers to farms twice, through FARM_ID and CONTRACTOR_FARM_ID, so
            // a farm keeps two shift collections.
            this.CONTRACTTOR_PKNIGA_FARM_SHIFTS = new List<PKNIGA_FARM_SHIFTS>();
            this.PKNIGA_LANDS_ARCHIVE = new List<PKNIGA_LANDS_ARCHIVE>();
            // PKNIGA_LANDS_ARCHIVE also refers to farms twice, through FARM_ID and NEW_FARM_ID,
            // which is why there is a second collection of that type.
            this.PKNIGA_LANDS_ARCHIVE1 = new List<PKNIGA_LANDS_ARCHIVE>();
            this.PKNIGA_LANDS_CULTURES = new List<PKNIGA_LANDS_CULTURES>();
            this.REGISTRATION_JOURNAL = new List<REGISTRATION_JOURNAL>();
        }
        public int ID { get; set; }
        public string ACCOUNT_NUMBER { get; set; }
        public string ELECTION_DISTRICT { get; set; }
        public string CADASTRE_NUMBER { get; set; }
        public Nullable<int> BOOK_PAGE { get; set; }
        public Nullable<int> BOOK_TYPE { get; set; }
        public string BOOK_ID { get; set; }
        /// <summary>
        /// ADDRESS_ID is nullable, so a farm may have no address, and the ADDRESS reference below
        /// can then be null.
        /// </summary>
        public Nullable<int> ADDRESS_ID { get; set; }
        public Nullable<int> MONEY_SOURCE_ID { get; set; }
        public Nullable<int> FARM_TYPE_ID { get; set; }
        /// <summary>
        /// CLOSED is a nullable short rather than a bool, so a check must compare it against a
        /// number and treat null on its own. CLOSE_DATE is optional independently of it.
        /// </summary>
        public Nullable<short> CLOSED { get; set; }
        public string NOTES { get; set; }
        public Nullable<System.DateTime> CLOSE_DATE { get; set; }
        public Nullable<int> UNIQUE_INDEX { get; set; }
        public Nullable<System.DateTime> CREATE_DATE { get; set; }
        public string HOUSE_BOOK_NUMBER { get; set; }
        public Nullable<System.DateTime> HOUSE_BOOK_DATE { get; set; }
        /// <summary>
        /// References are virtual so that Entity Framework proxies can load them lazily when that
        /// is enabled. Without a load or Include they may be null even when the key is set.
        /// </summary>
        public virtual ADDRESS ADDRESS { get; set; }
        public virtual BOOK_FARM_TYPE BOOK_FARM_TYPE { get; set; }
        public virtual BOOK_MONEY_SOURCES BOOK_MONEY_SOURCES { get; set; }
        public virtual ICollection<FARM_AGRICULTURAL_PRODUCTS> FARM_AGRICULTURAL_PRODUCTS { get; set; }
        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }
        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS { get; set; }
        public virtual ICollection<MP_TRANSPORT> MP_TRANSPORT { get; set; }
        public virtual ICollection<PERSON_FARM_HISTORY> PERSON_FARM_HISTORY { get; set; }
        public virtual ICollection<PERSON> PERSONS { get; set; }
        public virtual ICollection<PKNIGA_ACCOUNT_HISTORY> PKNIGA_ACCOUNT_HISTORY { get; set; }
        public virtual PKNIGA_BOOKS PKNIGA_BOOKS { get; set; }
        public virtual ICollection<PKNIGA_BUILDINGS_ARCHIVE> PKNIGA_BUILDINGS_ARCHIVE { get; set; }
        public virtual ICollection<PKNIGA_BUILDINGS_ARCHIVE> PKNIGA_BUILDINGS_ARCHIVE1 { get; set; }
        public virtual ICollection<PKNIGA_CATTLE> PKNIGA_CATTLE { get; set; }
        public virtual ICollection<PKNIGA_FARM_SHIFTS> PKNIGA_FARM_SHIFTS { get; set; }
        public virtual ICollection<PKNIGA_FARM_SHIFTS> CONTRACTTOR_PKNIGA_FARM_SHIFTS { get; set; }
        public virtual ICollection<PKNIGA_LANDS_ARCHIVE> PKNIGA_LANDS_ARCHIVE { get; set; }
        public virtual ICollection<PKNIGA_LANDS_ARCHIVE> PKNIGA_LANDS_ARCHIVE1 { get; set; }
        public virtual ICollection<PKNIGA_LANDS_CULTURES> PKNIGA_LANDS_CULTURES { get; set; }
        public virtual ICollection<REGISTRATION_JOURNAL> REGISTRATION_JOURNAL { get; set; }
    }
}
