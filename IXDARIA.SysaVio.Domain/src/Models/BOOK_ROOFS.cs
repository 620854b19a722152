/*
 * Plain pair of an integer ID and a TITLE, with no related collections or constructor.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class BOOK_ROOFS
    {
      

        public int ID { get; set; }
        public string TITLE { get; set; }
    }
}
