/*
 * Central record that many other entities reference. It carries register and inventory numbers, an
 * OKOF code, a note, a balance cost and several flags. It refers to its object kind and include
 * base, and holds at most one each of MP_BUILDINGS, MP_ENGINEERING, MP_MOVABLES and MP_TRANSPORT.
 * The constructor starts all nine collections empty, so children can be added to a new instance
 * without a null check.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_GENERAL
    {
        public MP_GENERAL()
        {
            this.LANDS_ITEM = new List<LANDS_ITEM>();
            this.MP_ARCHIVE = new List<MP_ARCHIVE>();
            this.MP_BUILD_CATEGORY = new List<MP_BUILD_CATEGORY>();
            this.MP_BUILD_EQUIPMENTS = new List<MP_BUILD_EQUIPMENTS>();
            this.MP_BUILD_MATERIALS = new List<MP_BUILD_MATERIALS>();
            MP_BUILDINGS1 = new List<MP_BUILDINGS>();
            MP_GENERAL1 = new List<MP_GENERAL>();
            this.MP_OPERATION = new List<MP_OPERATION>();
            this.MP_WEAR = new List<MP_WEAR>();
        }

        public int ID { get; set; }

        /// <summary>
        /// PARENT_ID sits beside the MP_GENERAL2 reference and the MP_GENERAL1 collection, which
        /// let records form a tree of the same type. Nothing here keeps the number and the
        /// reference in step.
        /// </summary>
        public int? PARENT_ID { get; set; }

        public int? MP_BOOK_OBJECTS_ID { get; set; }

        public string REGISTER_NUMBER { get; set; }

        public string INVENTORY_NUMBER { get; set; }

        public string OKOF { get; set; }

        public string NOTE { get; set; }

        public decimal? BALANCE_COST { get; set; }

        public int? INCLUDE_BASE_ID { get; set; }

        /// <summary>
        /// NOT_VISIBLE, MUNICIPAL, EXCLUDE and ELIMINATED are flags of different types (int, short
        /// and bool). All are nullable, so null is a state of its own beside zero or false.
        /// </summary>
        public int? NOT_VISIBLE { get; set; }

        public short? MUNICIPAL { get; set; }

        public short? EXCLUDE { get; set; }

        public bool? ELIMINATED { get; set; }

        public int? UNIQUE_INDEX { get; set; }

        public virtual ICollection<LANDS_ITEM> LANDS_ITEM { get; set; }

        public virtual ICollection<MP_ARCHIVE> MP_ARCHIVE { get; set; }

        public virtual MP_BOOK_INCLUDE_BASE MP_BOOK_INCLUDE_BASE { get; set; }

        public virtual MP_BOOK_OBJECTS MP_BOOK_OBJECTS { get; set; }

        public virtual ICollection<MP_BUILD_CATEGORY> MP_BUILD_CATEGORY { get; set; }

        public virtual ICollection<MP_BUILD_EQUIPMENTS> MP_BUILD_EQUIPMENTS { get; set; }

        public virtual ICollection<MP_BUILD_MATERIALS> MP_BUILD_MATERIALS { get; set; }

        public virtual MP_BUILDINGS MP_BUILDINGS { get; set; }

        public virtual ICollection<MP_BUILDINGS> MP_BUILDINGS1 { get; set; }

        public virtual MP_ENGINEERING MP_ENGINEERING { get; set; }

        public virtual ICollection<MP_GENERAL> MP_GENERAL1 { get; set; }

        public virtual MP_GENERAL MP_GENERAL2 { get; set; }

        public virtual MP_MOVABLES MP_MOVABLES { get; set; }

        public virtual ICollection<MP_OPERATION> MP_OPERATION { get; set; }

        public virtual MP_TRANSPORT MP_TRANSPORT { get; set; }

        public virtual ICollection<MP_WEAR> MP_WEAR { get; set; }
    }
}
