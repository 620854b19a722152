/*
 * Lookup row with a string CODE beside its int ID and title.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class BOOK_KBK
    {
        public int ID { get; set; }
        public string CODE { get; set; }
        public string TITLE { get; set; }
    }
}
