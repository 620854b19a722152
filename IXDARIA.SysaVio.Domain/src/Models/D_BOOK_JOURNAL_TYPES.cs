/*
 * Plain pair of an integer ID and a TITLE, with no related collections or constructor.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class D_BOOK_JOURNAL_TYPES
    {
   
    
        public int ID { get; set; }
        public string TITLE { get; set; }
    }
}
