/*
 * Lookup row with a title plus INN, KPP, CHECK_NUM, OKTMO and OKATO, all stored as strings, with
 * no relations.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class BOOK_PAY_RECIPIENT
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string INN { get; set; }
        public string KPP { get; set; }
        public string CHECK_NUM { get; set; }
        public string OKTMO { get; set; }
        public string OKATO { get; set; }
    }
}
