/*
 * Country entry keyed by a string ID rather than an int, with short and full titles and A2 and A3
 * strings; the class name is spelled COUNTRy.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class COUNTRy
    {
      

        public string ID { get; set; }
        public string TITLE { get; set; }
        public string TITLE_FULL { get; set; }
        public string A2 { get; set; }
        public string A3 { get; set; }
    }
}
