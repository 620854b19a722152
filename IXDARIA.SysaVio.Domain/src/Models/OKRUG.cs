/*
 * Holds a lookup row keyed by OKRUG_ID, with its names, an OKRUG_OKATO code and contact email and
 * phone; it has no navigation properties.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class OKRUG
    {
        public string OKRUG_NAME { get; set; }
        public int OKRUG_ID { get; set; }
        public string OKRUG_OKATO { get; set; }
        public string RP_OKRUG_NAME { get; set; }
        public string EMAIL { get; set; }
        public string PHONE { get; set; }
    }
}
