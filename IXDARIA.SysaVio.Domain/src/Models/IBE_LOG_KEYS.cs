/*
 * Key field name and value for a logged change, tied by LOG_TABLES_ID.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class IBE_LOG_KEYS
    {
        public decimal LOG_TABLES_ID { get; set; }
        public string KEY_FIELD { get; set; }
        public string KEY_VALUE { get; set; }
    }
}
