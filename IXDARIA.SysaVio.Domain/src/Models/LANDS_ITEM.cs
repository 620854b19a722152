/*
 * Describes one land item with cadastre number, area, cost, coefficient and fine values. It also
 * has optional keys and references to an address, lookup books, a farm and an MP_GENERAL record.
 * The constructor starts both child collections empty, so callers can add to them on a new
 * instance without a null check. The setters still allow replacing them with null. The key numbers
 * and their navigation references are separate properties, and the class does nothing to keep them
 * in step.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class LANDS_ITEM
    {
        public LANDS_ITEM()
        {
            this.LANDS_USING = new List<LANDS_USING>();
            this.PKNIGA_LANDS_ARCHIVE = new List<PKNIGA_LANDS_ARCHIVE>();
        }

        public int ID { get; set; }

        public string TITLE { get; set; }

        public string CADASTRE_NUM { get; set; }

        public int? ADDRESS_ID { get; set; }

        public string CATEGORY_ID { get; set; }

        public string FUNCTIONS_ID { get; set; }

        public decimal? CADASTRE_COST { get; set; }

        public decimal? SUMMARY_COEF { get; set; }

        public decimal? SQUARE { get; set; }

        public decimal? FINE_PERCENT { get; set; }

        public string RIGHTS_ID { get; set; }

        public int? ZONE_ID { get; set; }

        public string ADDIT_NOTES { get; set; }

        public int? GENERAL_ID { get; set; }

        /// <summary>
        /// CLOSED and FIXED are nullable shorts, not bools, so null, zero and any other short are
        /// all possible states.
        /// </summary>
        public short? CLOSED { get; set; }

        public short? FIXED { get; set; }

        public int? GID { get; set; }

        public string FUNCTIONS_MSH_ID { get; set; }

        public virtual ADDRESS ADDRESS { get; set; }

        public virtual BOOK_LANDS_CATEGORIES BOOK_LANDS_CATEGORIES { get; set; }

        public virtual BOOK_LANDS_FUNCTIONS BOOK_LANDS_FUNCTIONS { get; set; }

        public virtual BOOK_LANDS_FUNCTIONS_MSH BOOK_LANDS_FUNCTIONS_MSH { get; set; }

        public virtual BOOK_LANDS_RIGHTS BOOK_LANDS_RIGHTS { get; set; }

        public virtual BOOK_LANDS_ZONES BOOK_LANDS_ZONES { get; set; }

        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }

        public virtual MP_GENERAL MP_GENERAL { get; set; }

        public virtual ICollection<LANDS_USING> LANDS_USING { get; set; }

        public virtual ICollection<PKNIGA_LANDS_ARCHIVE> PKNIGA_LANDS_ARCHIVE { get; set; }
    }
}
