/*
 * One product figure for a farm, with nullable FARM_ID, TYPE_ID and YEAR and with PRODUCED and
 * SALES amounts, plus references to PKNIGA_FARMS and BOOK_AGRICULTURAL_PRODUCTS.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System;
    
    public partial class FARM_AGRICULTURAL_PRODUCTS
    {
 

        public int ID { get; set; }
        public Nullable<int> FARM_ID { get; set; }
        public Nullable<int> TYPE_ID { get; set; }
        public Nullable<int> YEAR { get; set; }
        /// <summary>
        /// Both are nullable decimals, so PRODUCED - SALES is null if either one is null.
        /// </summary>
        public Nullable<decimal> PRODUCED { get; set; }
        public Nullable<decimal> SALES { get; set; }
    
        public virtual BOOK_AGRICULTURAL_PRODUCTS BOOK_AGRICULTURAL_PRODUCTS { get; set; }
        public virtual PKNIGA_FARMS PKNIGA_FARMS { get; set; }
    }
}
