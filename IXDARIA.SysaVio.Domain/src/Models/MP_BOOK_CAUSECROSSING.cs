/*
 * Plain titled row with an optional ARCH_TYPE number and no references.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class MP_BOOK_CAUSECROSSING
    {
        public int ID { get; set; }

        public string TITLE { get; set; }

        public int? ARCH_TYPE { get; set; }
    }
}
