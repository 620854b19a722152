/*
 * Row with optional STEP and CONTROL_ID numbers and a reference to an MP_BOOK_OPERATION_CONTROL
 * entry.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_OPERATION_CONTROL
    {
        public int ID { get; set; }

        public int? STEP { get; set; }

        public int? CONTROL_ID { get; set; }

        public virtual MP_BOOK_OPERATION_CONTROL MP_BOOK_OPERATION_CONTROL { get; set; }
    }
}
