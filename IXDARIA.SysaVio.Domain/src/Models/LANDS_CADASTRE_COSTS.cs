/*
 * Holds one cost row with zone and function values, optional cost, coefficient, tax and year, and
 * references to zone and function book entries.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class LANDS_CADASTRE_COSTS
    {
        public int ZONE_ID { get; set; }

        public string FUNCTIONS_ID { get; set; }

        public decimal? CADASTRE_COST { get; set; }

        /// <summary>
        /// This is a double, while LANDS_ITEM.SUMMARY_COEF is a decimal, so copying between them
        /// needs an explicit cast.
        /// </summary>
        public double? SUMMARY_COEF { get; set; }

        public decimal? TAX_COEF { get; set; }

        public int? YEAR { get; set; }

        public virtual BOOK_LANDS_FUNCTIONS BOOK_LANDS_FUNCTIONS { get; set; }

        public virtual BOOK_LANDS_ZONES BOOK_LANDS_ZONES { get; set; }
    }
}
