/*
 * Plain lookup of an ID and a title, with no navigation properties.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class BOOK_BUILDINGS
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
    }
}
