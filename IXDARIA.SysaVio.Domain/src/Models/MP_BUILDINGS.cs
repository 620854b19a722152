/*
 * Describes one building keyed by GID. It has area, year, floor and room counts, a group of PHK_
 * fields, BTI data, a cadastre number and four COEF_ coefficients. It also references an address,
 * lookup books, a farm and two MP_GENERAL records. PKNIGA_BUILDINGS_ARCHIVE is the only
 * collection, and the constructor starts it empty. Apart from GID, every numeric, bool and date
 * field is nullable, so an unset value reads as null rather than zero.
 */
using System.Collections.Generic;

namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BUILDINGS
    {
        public MP_BUILDINGS()
        {
            this.PKNIGA_BUILDINGS_ARCHIVE = new List<PKNIGA_BUILDINGS_ARCHIVE>();
        }

        /// <summary>
        /// This is the only non-nullable field, so a new instance has GID 0 until it is assigned.
        /// </summary>
        public int GID { get; set; }

        public int? BUILDINGS_ID { get; set; }

        public string NAME { get; set; }

        public int? ADDRESS_ID { get; set; }

        public decimal? SQUARE { get; set; }

        public decimal? LIVING_SQUARE { get; set; }

        public int? EXPLOITATION_YEAR { get; set; }

        public int? FLOOR_COUNT { get; set; }

        public int? ROOM_COUNT { get; set; }

        /// <summary>
        /// This is a nullable bool, so any code reading it must handle null apart from false.
        /// </summary>
        public bool? NONLIVING { get; set; }

        public System.DateTime? PHK_NONLIVE_DATE { get; set; }

        public int? PHK_FLOODED { get; set; }

        public decimal? PHK_RATE_WEAR { get; set; }

        public int? PHK_WHAT_BUILD { get; set; }

        public int? PHK_CAUSECROSSING { get; set; }

        public int? PHK_OWN { get; set; }

        public int? PHK_HOUSING_TYPE { get; set; }

        public System.DateTime? PHK_CHAR_ADD_DATE { get; set; }

        public decimal? PHK_SUMTAX { get; set; }

        public decimal? PHK_TAX { get; set; }

        public int? APPOINTMENT { get; set; }

        public System.DateTime? BTI_DATE { get; set; }

        public string BTI_NUMBER { get; set; }

        public string CADASTRE_NUM { get; set; }

        public int? FARM_ID { get; set; }

        public decimal? UNDER_SQUARE { get; set; }

        public int? USE_OF { get; set; }

        public int? CONDOMINIUM_ID { get; set; }

        public decimal? COEF_WALL_TYPE { get; set; }

        public decimal? COEF_BASE_RATE { get; set; }

        public decimal? COEF_ZONE { get; set; }

        public decimal? COEF_ACTIVITY { get; set; }

        public virtual ADDRESS ADDRESS { get; set; }

        public virtual BOOK_BUILDERS BOOK_BUILDERS { get; set; }

        public virtual BOOK_HOUSING_CAUSECROSSING BOOK_HOUSING_CAUSECROSSING { get; set; }

        public virtual BOOK_HOUSING_TYPES BOOK_HOUSING_TYPES { get; set; }

        public virtual MP_BOOK_BUILD_APPOINTMENT MP_BOOK_BUILD_APPOINTMENT { get; set; }

        public virtual MP_BOOK_BUILDINGS MP_BOOK_BUILDINGS { get; set; }

        public virtual MP_BOOK_USE_OF MP_BOOK_USE_OF { get; set; }

        /// <summary>
        /// Both references have the MP_GENERAL type. MP_GENERAL has a single MP_BUILDINGS reference
        /// and an MP_BUILDINGS1 collection, so each side pairs with a different one. This class
        /// itself does not say which pairs with which.
        /// </summary>
        public virtual MP_GENERAL MP_GENERAL { get; set; }

        public virtual MP_GENERAL MP_GENERAL1 { get; set; }

        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }

        public virtual ICollection<PKNIGA_BUILDINGS_ARCHIVE> PKNIGA_BUILDINGS_ARCHIVE { get; set; }
    }
}
