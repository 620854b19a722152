/*
 * Pairs an optional DOCUMENT_ID with an optional LAND_ITEM_ID, and either may be null.
 */
namespace IXDARIA.SysaVio.Domain.Models
{
    public class LANDS_DOCUMENTS
    {
        public int ID { get; set; }

        public int? DOCUMENT_ID { get; set; }

        public int? LAND_ITEM_ID { get; set; }
    }
}
