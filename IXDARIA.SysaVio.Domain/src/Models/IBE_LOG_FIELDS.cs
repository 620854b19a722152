/*
 * Old and new text values of one field, tied to a log entry by a decimal LOG_TABLES_ID.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class IBE_LOG_FIELDS
    {
        public decimal LOG_TABLES_ID { get; set; }
        public string FIELD_NAME { get; set; }
        public string OLD_VALUE { get; set; }
        public string NEW_VALUE { get; set; }
    }
}
