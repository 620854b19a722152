/*
 * Lookup of pay schemes, each an ID and title, with the MP_OPERATION_PAY_PERIODS rows that use it;
 * the constructor starts that list empty.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    using System.Collections.Generic;
    
    public class BOOK_OPERATION_PAY_SCHEME
    {
        public BOOK_OPERATION_PAY_SCHEME()
        {
            this.MP_OPERATION_PAY_PERIODS = new List<MP_OPERATION_PAY_PERIODS>();
        }
    
        public int ID { get; set; }
        public string TITLE { get; set; }

        public virtual ICollection<MP_OPERATION_PAY_PERIODS> MP_OPERATION_PAY_PERIODS { get; set; }
    }
}
