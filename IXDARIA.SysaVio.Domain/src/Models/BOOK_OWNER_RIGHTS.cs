/*
 * Lookup row of an ID and a title, linked to nothing here.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class BOOK_OWNER_RIGHTS
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
    }
}
