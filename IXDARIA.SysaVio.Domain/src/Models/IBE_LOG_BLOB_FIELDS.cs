/*
 * Old and new values of one field for a logged change, found by LOG_TABLES_ID and FIELD_NAME, with
 * text and byte[] forms side by side.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public partial class IBE_LOG_BLOB_FIELDS
    {
        public decimal LOG_TABLES_ID { get; set; }
        public string FIELD_NAME { get; set; }
        public string OLD_CHAR_VALUE { get; set; }
        public string NEW_CHAR_VALUE { get; set; }
        public byte[] OLD_BLOB_VALUE { get; set; }
        public byte[] NEW_BLOB_VALUE { get; set; }
    }
}
