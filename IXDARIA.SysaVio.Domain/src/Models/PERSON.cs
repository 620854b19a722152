/*
 * Represents a person keyed by ID. It holds name parts and FULLNAME, birth and death data, and ids
 * into lookup tables reached through eight single references such as BOOK_NATIONALITY and Farm. It
 * also has 25 child collections for documents, education, registrations, work, pensions,
 * privileges and WAR_ records. The constructor fills every collection with an empty list, so child
 * rows can be added to a new PERSON at once. Child classes such as PERSON_DOCUMENTS point back
 * through their own PERSON reference and PERSON_ID.
 */
using System;
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class PERSON
    {
        public PERSON()
        {
            // Each of the 25 collections gets its own empty list. A collection property added
            // without an initializer here would start as null and break code that calls Add on a
            // fresh PERSON.
            this.PERSON_DOCUMENTS = new List<PERSON_DOCUMENTS>(); ;
            this.PERSON_EDUCATION = new List<PERSON_EDUCATION>(); ;
            // FarmHistory and Farm have readable names rather than names matching their types,
            // PERSON_FARM_HISTORY and PKNIGA_FARMS, so search for them by type as well.
            this.FarmHistory = new List<PERSON_FARM_HISTORY>(); ;
            this.PERSON_FIO_CHANGING = new List<PERSON_FIO_CHANGING>(); ;
            this.PERSON_PENSION = new List<PERSON_PENSION>(); ;
            this.PERSON_PRIVILEGE = new List<PERSON_PRIVILEGE>(); ;
            this.PERSON_REGISTRATION = new List<PERSON_REGISTRATION>(); ;
            this.PERSON_SERVICE = new List<PERSON_SERVICE>(); ;
            this.PERSON_TEACHING = new List<PERSON_TEACHING>(); ;
            this.PERSON_TEMP_FALL = new List<PERSON_TEMP_FALL>(); ;
            this.PERSON_TEMP_REGISTRATIONS = new List<PERSON_TEMP_REGISTRATIONS>(); ;
            this.PERSON_WORK = new List<PERSON_WORK>(); ;
            this.REGISTRATION_JOURNAL = new List<REGISTRATION_JOURNAL>(); ;
            this.WAR_ACTIONS = new List<WAR_ACTIONS>(); ;
            this.WAR_AWARDS = new List<WAR_AWARDS>(); ;
            this.WAR_CARD = new List<WAR_CARD>(); ;
            this.WAR_GATHERINGS = new List<WAR_GATHERINGS>(); ;
            this.WAR_INJURIES = new List<WAR_INJURIES>(); ;
            this.WAR_MEDICAL_CERTIFICATION = new List<WAR_MEDICAL_CERTIFICATION>(); ;
            // WAR_PERSON_FAMILY and WAR_PERSON_FAMILY1 hold the same element type but are separate
            // lists, so treat them as two distinct relationships and not as copies.
            this.WAR_PERSON_FAMILY = new List<WAR_PERSON_FAMILY>(); ;
            this.WAR_PERSON_FAMILY1 = new List<WAR_PERSON_FAMILY>(); ;
            this.WAR_RECRUITMENTS = new List<WAR_RECRUITMENTS>(); ;
            this.WAR_REGISTRATION = new List<WAR_REGISTRATION>(); ;
            this.WAR_SIGNS = new List<WAR_SIGNS>(); ;
            this.VW_PERSON_REG_ADDRS = new List<VW_PERSON_REG_ADDRS>(); ;
        }
    
        public int ID { get; set; }
        public string SURNAME { get; set; }
        public string NAME { get; set; }
        public string PATRONYMIC { get; set; }
        /// <summary>
        /// FULLNAME is stored on its own next to SURNAME, NAME and PATRONYMIC. Nothing in this
        /// class builds it from them, so changing a name part leaves it as it was.
        /// </summary>
        public string FULLNAME { get; set; }
        public Nullable<int> SEX { get; set; }
        public Nullable<System.DateTime> BIRTHDATE { get; set; }
        /// <summary>
        /// BIRTHPLACE_ID is a string, while BIRTHPLACE_FORMATED and ADDRESS_FORMATED are nullable
        /// ints kept as separate fields.
        /// </summary>
        public string BIRTHPLACE_ID { get; set; }
        public string INN { get; set; }
        public Nullable<int> RELATION_ID { get; set; }
        public Nullable<int> FAMILY_STATUS_ID { get; set; }
        public Nullable<int> NATIONALITY_ID { get; set; }
        public Nullable<int> CITEZENSHIP_ID { get; set; }
        public string POMI { get; set; }
        public Nullable<int> MAIN_PROFESSION_ID { get; set; }
        public Nullable<int> MILITARY_ID { get; set; }
        public Nullable<int> SHORT_NOTE_ID { get; set; }
        public string NOTE { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public string MED_INSURANCE { get; set; }
        public string PHONE { get; set; }
        public string ADDRESS_TEXT { get; set; }
        public Nullable<int> BIRTHPLACE_FORMATED { get; set; }
        public Nullable<int> ADDRESS_FORMATED { get; set; }
        public Nullable<int> UNIQUE_INDEX { get; set; }
        /// <summary>
        /// The four death fields are independent and optional, so a DEATH_DATE can exist without
        /// document data and the other way round.
        /// </summary>
        public Nullable<System.DateTime> DEATH_DATE { get; set; }
        public Nullable<System.DateTime> DEATH_DOC_DATE { get; set; }
        public string DEATH_DOC_NUM { get; set; }
        public string DEATH_DOC_DIST_WHO { get; set; }
    
        public virtual BOOK_APPOINTMENT BOOK_APPOINTMENT { get; set; }
        public virtual BOOK_CITEZENSHIP BOOK_CITEZENSHIP { get; set; }
        public virtual BOOK_FAMILY_STATUS BOOK_FAMILY_STATUS { get; set; }
        public virtual BOOK_NATIONALITY BOOK_NATIONALITY { get; set; }
        public virtual BOOK_PERSON_MILITARIES BOOK_PERSON_MILITARIES { get; set; }
        public virtual BOOK_PERSON_NOTES BOOK_PERSON_NOTES { get; set; }
        public virtual BOOK_RELATIONSHIP_TO_FIRST BOOK_RELATIONSHIP_TO_FIRST { get; set; }
        public virtual ICollection<PERSON_DOCUMENTS> PERSON_DOCUMENTS { get; set; }
        public virtual ICollection<PERSON_EDUCATION> PERSON_EDUCATION { get; set; }
        public virtual ICollection<PERSON_FARM_HISTORY> FarmHistory { get; set; }
        public virtual ICollection<PERSON_FIO_CHANGING> PERSON_FIO_CHANGING { get; set; }
        public virtual ICollection<PERSON_PENSION> PERSON_PENSION { get; set; }
        public virtual ICollection<PERSON_PRIVILEGE> PERSON_PRIVILEGE { get; set; }
        public virtual ICollection<PERSON_REGISTRATION> PERSON_REGISTRATION { get; set; }
        public virtual ICollection<PERSON_SERVICE> PERSON_SERVICE { get; set; }
        public virtual ICollection<PERSON_TEACHING> PERSON_TEACHING { get; set; }
        public virtual ICollection<PERSON_TEMP_FALL> PERSON_TEMP_FALL { get; set; }
        public virtual ICollection<PERSON_TEMP_REGISTRATIONS> PERSON_TEMP_REGISTRATIONS { get; set; }
        public virtual ICollection<PERSON_WORK> PERSON_WORK { get; set; }
        public virtual PKNIGA_FARMS Farm { get; set; }
        public virtual ICollection<REGISTRATION_JOURNAL> REGISTRATION_JOURNAL { get; set; }
        public virtual ICollection<WAR_ACTIONS> WAR_ACTIONS { get; set; }
        public virtual ICollection<WAR_AWARDS> WAR_AWARDS { get; set; }
        public virtual ICollection<WAR_CARD> WAR_CARD { get; set; }
        public virtual ICollection<WAR_GATHERINGS> WAR_GATHERINGS { get; set; }
        public virtual ICollection<WAR_INJURIES> WAR_INJURIES { get; set; }
        public virtual ICollection<WAR_MEDICAL_CERTIFICATION> WAR_MEDICAL_CERTIFICATION { get; set; }
        public virtual ICollection<WAR_PERSON_FAMILY> WAR_PERSON_FAMILY { get; set; }
        public virtual ICollection<WAR_PERSON_FAMILY> WAR_PERSON_FAMILY1 { get; set; }
        public virtual ICollection<WAR_RECRUITMENTS> WAR_RECRUITMENTS { get; set; }
        public virtual ICollection<WAR_REGISTRATION> WAR_REGISTRATION { get; set; }
        public virtual ICollection<WAR_SIGNS> WAR_SIGNS { get; set; }
        public virtual ICollection<VW_PERSON_REG_ADDRS> VW_PERSON_REG_ADDRS { get; set; }
    }
}
