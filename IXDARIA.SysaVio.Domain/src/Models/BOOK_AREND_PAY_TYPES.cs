/*
 * Lookup of pay types, each an ID and title, with the MP_OPERATION_PAYS rows that use it, started
 * as an empty list.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_AREND_PAY_TYPES
    {
        public BOOK_AREND_PAY_TYPES()
        {
            this.MP_OPERATION_PAYS = new List<MP_OPERATION_PAYS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_OPERATION_PAYS> MP_OPERATION_PAYS { get; set; }
    }
}
