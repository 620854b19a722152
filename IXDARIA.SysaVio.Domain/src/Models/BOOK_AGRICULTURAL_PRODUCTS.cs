/*
 * Lookup of agricultural products with a title and a MEASURE string, plus the
 * FARM_AGRICULTURAL_PRODUCTS rows that refer to it, started as an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_AGRICULTURAL_PRODUCTS
    {
        public BOOK_AGRICULTURAL_PRODUCTS()
        {
            this.FARM_AGRICULTURAL_PRODUCTS = new List<FARM_AGRICULTURAL_PRODUCTS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string MEASURE { get; set; }

        public virtual ICollection<FARM_AGRICULTURAL_PRODUCTS> FARM_AGRICULTURAL_PRODUCTS { get; set; }
    }
}
