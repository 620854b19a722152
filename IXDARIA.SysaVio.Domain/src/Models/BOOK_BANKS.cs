/*
 * Lookup row with a title plus ACCOUNT_NUMBER, BIK and KORCHECK, all held as strings.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class BOOK_BANKS
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string ACCOUNT_NUMBER { get; set; }
        public string BIK { get; set; }
        public string KORCHECK { get; set; }
    }
}
